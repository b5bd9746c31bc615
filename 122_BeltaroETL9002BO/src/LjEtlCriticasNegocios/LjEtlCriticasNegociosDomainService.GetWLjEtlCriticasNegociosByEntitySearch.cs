/*
 * Builds a filtered, projected query over the W_LJ_ETL_CRITICAS_NEGOCIOS set for a domain service.
 * The search method first checks authorization unless the instance is already marked secure. It
 * then turns a serialized list of search criteria into an Entity SQL where clause with parameters
 * and projects each row into WLjEtlCriticasNegocios. A business filter and the OnSearching hook
 * can then narrow the query further. The JSON method simply forwards to the no-associations
 * search.
 */
namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios {
    using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.Data.Objects;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Data;
	using Beltaro.POS9502.EDM;

	public partial class LjEtlCriticasNegociosDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext {

		#region Methods
		#region CRUD

		#region GetWLjEtlCriticasNegocios
       		   
		[WLjEtlCriticasNegociosQueryCustomAuthorization()]		
		[WLjEtlCriticasNegociosQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegociosByEntitySearch(string serializedEntitySearch) {
			if (!this.IsSecure) {
				// The explicit check is skipped when the current operation is one of the two
				// listed names; wrapping both the list and the name in commas makes only whole
				// names match.
				if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetWLjEtlCriticasNegociosByEntitySearch,GetJsonWLjEtlCriticasNegociosByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))) {
				} else {
					AuthorizationResult authResult = new WLjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed) {
							throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
					}
					// Marking the instance secure lets later calls on the same service instance
					// skip the attribute check.
					this.IsSecure = true;
				}
			}
			// Null or empty input yields an empty criteria list, so no where clause is produced.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereClause = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The rewritten criteria drive only the SQL; the original list still goes to the
			// business filter and hook below.
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjEtlCriticasNegocios), true);
			newEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
			if (whereClause.IsNullOrEmpty()) {
				// "true" keeps the Where call valid with no criteria, so every row is returned.
				whereClause = "true";
			}
			// "it" is the alias the generated clause refers to; FiltroRep becomes, for example,
			// "GUID_ETL_CRITICA=" followed by that row's filter value.
			IQueryable<WLjEtlCriticasNegocios> query = this.ObjectContext.W_LJ_ETL_CRITICAS_NEGOCIOS.Where(whereClause, parameters.ToArray()).Select(entity0 => new WLjEtlCriticasNegocios{
				CfNumero = entity0.CF_NUMERO, 
				CodigoFilial = entity0.CODIGO_FILIAL, 
				CorrigidoErp = entity0.CORRIGIDO_ERP, 
				CorrigidoLoja = entity0.CORRIGIDO_LOJA, 
				Data = entity0.DATA, 
				DataHoraCritica = entity0.DATA_HORA_CRITICA, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				Filial = entity0.FILIAL, 
				GuidEtlCritica = entity0.GUID_ETL_CRITICA, 
				GuidVendaSat = entity0.GUID_VENDA_SAT, 
				IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, 
				IdEtlTipo = entity0.ID_ETL_TIPO, 
				Idprocesso = entity0.IDPROCESSO, 
				Idsubprocesso = entity0.IDSUBPROCESSO, 
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
				MotivoCritica = entity0.MOTIVO_CRITICA, 
				NfNumero = entity0.NF_NUMERO, 
				Pedido = entity0.PEDIDO, 
				RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
				SerieNf = entity0.SERIE_NF, 
				Terminal = entity0.TERMINAL, 
				TipoRomaneio = entity0.TIPO_ROMANEIO, 
				FiltroRep = "GUID_ETL_CRITICA=" + entity0.GUID_ETL_CRITICA_FILTRO, 
				TabelaRep = "LJ_ETL_CRITICAS_NEGOCIOS"
			});
			// Both steps take the query by ref and may replace it; the business filter runs before
			// the hook.
			SetWLjEtlCriticasNegociosBusinessFilter(ref query, entitySearch);
			WLjEtlCriticasNegocios.OnSearching(ref query, false, entitySearch);
			// The query is returned unexecuted.
			return query;
		}

		[QueryAttribute(HasSideEffects = false)]
		[WLjEtlCriticasNegociosQueryCustomAuthorization()]		
		[WLjEtlCriticasNegociosQueryCustomAuthorizationAuto()]
		public IQueryable<WLjEtlCriticasNegocios> GetJsonWLjEtlCriticasNegociosByEntitySearchNoAssociations(string serializedEntitySearch) {
			return this.GetWLjEtlCriticasNegociosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		#endregion
		#endregion    
	}

}
