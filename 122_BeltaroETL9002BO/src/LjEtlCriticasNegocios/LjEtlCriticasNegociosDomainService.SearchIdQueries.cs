/*
 * Serves search queries for ETL critique records through a projected view query, cached search ids
 * and query-by-example wrappers. A caller stores a serialized search definition under a Guid with
 * AddEntitySearchId, then runs one of the ...ByEntitySearchId queries, which read the string back
 * from the web cache and pass it to the matching ...ByEntitySearch method. The ByExample methods
 * build the same serialized string from an entity instance instead of the cache.
 * RemoveEntitySearchId drops a stored definition.
 */
namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [WLjEtlCriticasNegociosQueryCustomAuthorizationAuto]
        [WLjEtlCriticasNegociosQueryCustomAuthorization]
        public IQueryable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegociosNoAssociations()
        {
            // IsSecure is set once a check passes, so later calls on the same service instance
            // skip authorization entirely.
            if (!this.IsSecure)
            {
                // The check is skipped when the current operation is one of the two names listed.
                // Wrapping the name in commas matches whole names only: a name that is merely part
                // of a listed name finds no match. If AuthorizationContext, ServiceContext or
                // Operation is null, the check always runs.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWLjEtlCriticasNegociosNoAssociations,GetJsonWLjEtlCriticasNegociosNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                }
                else
                {
                    // The attribute's Authorize is called directly against this service, in
                    // addition to the attributes on the method.
                    var authorizationResult = new global::Beltaro.ETL9002.BO.LjEtlCriticasNegocios.WLjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with the result's error
                        // message, and IsSecure stays unchanged.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

            // The projection is only composed here and runs against the database when enumerated.
            // FiltroRep is built as "GUID_ETL_CRITICA=" followed by the GUID_ETL_CRITICA_FILTRO
            // column value. TabelaRep is the same constant table name on every row.
            var query = this.ObjectContext.W_LJ_ETL_CRITICAS_NEGOCIOS.Select(entity0 => new WLjEtlCriticasNegocios()
                    {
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
                        FiltroRep = ("GUID_ETL_CRITICA=" + entity0.GUID_ETL_CRITICA_FILTRO), 
                        TabelaRep = "LJ_ETL_CRITICAS_NEGOCIOS"
                    });
            // The query is passed by reference, so this hook can replace it with a filtered or
            // reshaped query before it is returned.
            WLjEtlCriticasNegocios.OnSearching(ref query, true, null);
            return query;
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) 
        {
            // The definition is stored under the Guid's string form. Any later ...ByEntitySearchId
            // call with the same Guid reads it back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) 
        {
            // The key is the Guid's string form, matching the one used by AddEntitySearchId.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlCriticasNegocios> GetLjEtlCriticasNegociosByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null whenever the cached object is not a string. That null is
            // passed on unchanged to the search method.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjEtlCriticasNegociosByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlCriticasNegocios> GetLjEtlCriticasNegociosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above, but the search runs without associations.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjEtlCriticasNegociosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegociosByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup, feeding the view (W) search.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWLjEtlCriticasNegociosByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegociosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, feeding the view search without associations.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetWLjEtlCriticasNegociosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// [Ignore] keeps this helper from being exposed as a domain service operation, so only
        /// server code can call it.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlCriticasNegocios> GetLjEtlCriticasNegociosByExample(LjEtlCriticasNegocios entity)
        {
            // The entity's own values become the search criteria. They are serialized into the
            // same string form the cache holds, so both paths share one search method.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjEtlCriticasNegociosByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlCriticasNegocios> GetLjEtlCriticasNegociosByExampleNoAssociations(LjEtlCriticasNegocios entity)
        {
            // Same conversion, routed to the no-associations search.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetLjEtlCriticasNegociosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegociosByExample(WLjEtlCriticasNegocios entity)
        {
            // Same conversion for the view entity.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWLjEtlCriticasNegociosByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegociosByExampleNoAssociations(WLjEtlCriticasNegocios entity)
        {
            // Same conversion for the view entity without associations.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetWLjEtlCriticasNegociosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The JSON entry point is declared without side effects, unlike the id-based queries. It
        /// relies on its attributes for authorization before delegating with the string unchanged.
        /// </summary>
        [LjEtlCriticasNegociosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [LjEtlCriticasNegociosQueryCustomAuthorization]
        public IQueryable<LjEtlCriticasNegocios> GetJsonLjEtlCriticasNegociosByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlCriticasNegociosByEntitySearch(serializedEntitySearch);
        }
    }
}
