/*
 * Serves a domain-service query that returns LjEcfAc1704E15 objects read from the
 * LJ_ECF_AC1704_E15 table and filtered by a serialized list of search criteria. It first
 * authorizes the call, then turns the criteria into a parameterized Entity SQL where clause and
 * projects each row. A business filter and the OnSearching hook can then rewrite the query, which
 * is returned unexecuted. The IsSecure flag is shared with the rest of the service instance.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects.SqlClient;
    using Beltaro.Data;
    using Beltaro.Tools;
	using Beltaro.ETL9004.BO.LjEtlLjEcfAC;
	using Beltaro.POS9508.EDM;

    // Implements application logic using the POS9508 context
	[EnableClientAccess]
	[LjEtlLjEcfACDomainServiceCustomAuthorization]
	public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region To Support Security
		
		#endregion
		/// <summary>
		/// This method is used to retrieve the LjEcfAc1704E15.
		/// </summary>
		/// <param name="serializedEntitySearch">An entity search object that is serialized.</param>
		/// <returns>Returns an IQueryable of LjEcfAc1704E15.</returns>
		[Query(HasSideEffects = true)]
		[LjEcfAc1704E15QueryCustomAuthorization]
		[LjEcfAc1704E15QueryCustomAuthorizationAuto]
		public IQueryable<LjEcfAc1704E15> GetLjEcfAc1704E15ByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Once IsSecure is true, later calls on the same service instance skip authorization
			// entirely.
			if(!IsSecure)
			{
				// The operation name is wrapped in commas before matching, so only whole names
				// match: an operation named "GetLjEcfAc1704E15" gives ",GetLjEcfAc1704E15,", which
				// is not a substring of the list.
				if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetLjEcfAc1704E15ByEntitySearchNoAssociations,GetJsonLjEcfAc1704E15ByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// It has secure verification in the query.
				}
				else
				{
					// Outside the listed operations, the query attribute's Authorize runs directly
					// against this service.
					AuthorizationResult _securityResult = new LjEcfAc1704E15QueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (_securityResult != AuthorizationResult.Allowed)
					{
						// Any result other than Allowed aborts the query, with that result's
						// message sent to the caller.
						throw new DomainException(_securityResult.ErrorMessage);
					}
					
					// This is reached only after a successful check, so a denied call leaves
					// IsSecure unchanged.
					IsSecure = true;
				}
			}
			
			// A null or empty string yields an empty criteria list rather than a deserialization
			// call.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E15), true);
			// The where string and the parameters list are filled together, with the predicate
			// written against the alias "it".
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref where, parameters, "", "it", 0);
			
			// With no criteria the predicate is empty, and "true" makes the Entity SQL Where keep
			// every row.
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}
			
			ObjectQuery<Beltaro.POS9508.EDM.LJ_ECF_AC1704_E15> query0 = ObjectContext.LJ_ECF_AC1704_E15.Where(where, parameters.ToArray());
			// SqlFunctions.StringConvert turns USUARIO_ECF and ITEM into text inside the store
			// query, and Trim strips its left padding. FiltroRep joins key=value pairs with "{#}",
			// such as "COO=...{#}ITEM=5".
			IQueryable<LjEcfAc1704E15> query = query0.Select(entity0 => new LjEcfAc1704E15 
				{ 
					AcresItem = entity0.ACRES_ITEM, 
					CancAcrescItem = entity0.CANC_ACRESC_ITEM, 
					Ccf = entity0.CCF_, 
					CodigoFilial = entity0.CODIGO_FILIAL, 
					CodProdutoCupom = entity0.COD_PRODUTO_CUPOM, 
					Coo = entity0.COO, 
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
					DecimaisQtde = entity0.DECIMAIS_QTDE, 
					DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT, 
					DescontoItem = entity0.DESCONTO_ITEM, 
					DescProdCupom = entity0.DESC_PROD_CUPOM, 
					Iat = entity0.IAT, 
					IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, 
					ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA, 
					Item = entity0.ITEM, 
					ItemCancelado = entity0.ITEM_CANCELADO, 
					LxHash = entity0.LX_HASH, 
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
					MfAdicional = entity0.MF_ADICIONAL, 
					ModeloEcf = entity0.MODELO_ECF, 
					ProducaoPropria = entity0.PRODUCAO_PROPRIA, 
					Qtde = entity0.QTDE, 
					QtdeCanc = entity0.QTDE_CANC, 
					SerieEcf = entity0.SERIE_ECF, 
					Totalizador = entity0.TOTALIZADOR, 
					Unidade = entity0.UNIDADE, 
					UsuarioEcf = entity0.USUARIO_ECF, 
					ValorCanc = entity0.VALOR_CANC, 
					ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM, 
					ValorUnit = entity0.VALOR_UNIT, 
					FiltroRep = ("SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((System.Decimal)entity0.USUARIO_ECF).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((System.Decimal)entity0.ITEM).Trim()), 
					TabelaRep = "LJ_ECF_AC1704_E15"
				});
			// The business filter receives the deserialized criteria, not the field-replaced list
			// used for the where clause.
			SetLjEcfAc1704E15BusinessFilter(ref query, entitySearch);
			LjEcfAc1704E15.OnSearching(ref query, true, entitySearch);
			// The query is deferred and reaches the database only when the caller enumerates it.
			return query;
		}	
    }
}
