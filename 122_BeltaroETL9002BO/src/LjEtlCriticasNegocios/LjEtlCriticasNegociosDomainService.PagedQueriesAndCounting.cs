/*
 * Serves filtered, paged reads of LJ_ETL_CRITICAS_NEGOCIOS rows and a matching row count. Both the
 * paged query and the count turn the serialized criteria into a list, translate field names with
 * ReplaceFieldToFilterDataKey, and build a string filter with object parameters. When no filter
 * text results, both use "true". The paged query also checks authorization in its body unless
 * IsSecure is already set, and sets that flag once the check passes. The JSON entry point hands
 * its arguments to GetPagedWLjEtlCriticasNegocios.
 */
namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;

    /// <summary>
    //// Provides methods to retrieve, update, insert, and delete
    //// <see cref="LjEtlCriticasNegocios"/> entities.
    /// </summary>
	  public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	  {
		#region Consultas e Processos

		[LjEtlCriticasNegociosQueryCustomAuthorization]
        [LjEtlCriticasNegociosQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlCriticasNegocios> GetPagedLjEtlCriticasNegocios(string serializedEntitySearch, int skip, int take)
        {
            #region Autorização

            if (!this.IsSecure)
            {
                // The explicit check runs when either context is missing, or when the operation
                // name is not one of the two listed. Commas wrap both sides so only whole names
                // match: ",GetPaged," is not found in the list.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !(",GetPagedLjEtlCriticasNegocios,GetJsonPagedLjEtlCriticasNegocios,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new LjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A result other than Allowed stops the query before any data is read.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Once set, later calls on this same service instance skip the check.
                    this.IsSecure = true;
                }
            }

            #endregion

            // Null or empty input becomes an empty criteria list, which leads to the "true" filter
            // below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // If FilterBySubsidiaryAuthorization returns true, an empty result comes back without
            // querying the database.
            if (entitySearch.FilterBySubsidiaryAuthorization(typeof(LjEtlCriticasNegocios)))
			{
				return new List<LjEtlCriticasNegocios>().AsQueryable();
			}

			string queryFilter = string.Empty;
			var listParameters = new List<System.Data.Objects.ObjectParameter>();
			List <EntitySearch> entitySearchTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(LjEtlCriticasNegocios), true);
			
			entitySearchTranslated.GetEntityQueryExpression(ref queryFilter, listParameters, string.Empty);

			
			if (queryFilter.IsNullOrEmpty())
			{
				// "true" keeps the string-based Where valid and matches every row.
				queryFilter = "true";
			}

			// Sorting by GUID_ETL_CRITICA gives Skip a stable order. LINQ to Entities only
			// supports Skip on sorted input.
			var objectSet = this.ObjectContext.LJ_ETL_CRITICAS_NEGOCIOS.Where(queryFilter, listParameters.ToArray()).OrderBy(entity0 => entity0.GUID_ETL_CRITICA);
			
			// With skip 20 and take 10, this returns the 21st to 30th rows in GUID order, each
			// projected into LjEtlCriticasNegocios.
			return objectSet.Select(entity0 => new LjEtlCriticasNegocios{CfNumero = entity0.CF_NUMERO, CodigoFilial = entity0.CODIGO_FILIAL, CorrigidoErp = entity0.CORRIGIDO_ERP, CorrigidoLoja = entity0.CORRIGIDO_LOJA, Data = entity0.DATA, DataHoraCritica = entity0.DATA_HORA_CRITICA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, GuidEtlCritica = entity0.GUID_ETL_CRITICA, GuidVendaSat = entity0.GUID_VENDA_SAT, IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, IdEtlTipo = entity0.ID_ETL_TIPO, Idprocesso = entity0.IDPROCESSO, Idsubprocesso = entity0.IDSUBPROCESSO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, MotivoCritica = entity0.MOTIVO_CRITICA, NfNumero = entity0.NF_NUMERO, Pedido = entity0.PEDIDO, RomaneioProduto = entity0.ROMANEIO_PRODUTO, SerieNf = entity0.SERIE_NF, Terminal = entity0.TERMINAL, TipoRomaneio = entity0.TIPO_ROMANEIO}).Skip(skip).Take(take);
		}
		
		[InvokeAttribute(HasSideEffects = true)]
		[LjEtlCriticasNegociosQueryCustomAuthorization]
		[LjEtlCriticasNegociosQueryCustomAuthorizationAuto]
		public int GetLjEtlCriticasNegociosCounting(string serializedEntitySearch)
		{
			// Unlike the paged query, this body has no explicit authorization or subsidiary check.
			// With no criteria it counts every row.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string queryFilter = string.Empty;
			var listParameters = new List<System.Data.Objects.ObjectParameter>();
			List <EntitySearch> entitySearchTranslated = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(LjEtlCriticasNegocios), true);
			
			entitySearchTranslated.GetEntityQueryExpression(ref queryFilter, listParameters, string.Empty);
			
			if (queryFilter.IsNullOrEmpty())
			{
				queryFilter = "true";
			}

		    var objectSet = this.ObjectContext.LJ_ETL_CRITICAS_NEGOCIOS.Where(queryFilter, listParameters.ToArray());
			// The count runs on the filtered set with no order or paging.
			return objectSet.Select(entity => 1).Count();
		}
		
		[WLjEtlCriticasNegociosQueryCustomAuthorizationAuto]
		[WLjEtlCriticasNegociosQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = false)]
        public IQueryable<WLjEtlCriticasNegocios> GetJsonPagedWLjEtlCriticasNegocios(string serializedEntitySearch, int skip, int take)
        {
            // Arguments pass through unchanged.
            return GetPagedWLjEtlCriticasNegocios(serializedEntitySearch, skip, take);
        }
	  
	  #endregion
	}
}
