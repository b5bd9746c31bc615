/*
 * Adds query-by-example helpers to the ETL domain service. Apart from the last method, each one
 * takes a filled-in instance of an entity type and reads it into a list of EntitySearch criteria.
 * It serializes that list to a string and passes it to the same-named ByEntitySearch or
 * ByEntitySearchNoAssociations query of this class. The serialized string is the only thing handed
 * between the two steps, so example-based and string-based searches share one filter format. These
 * helpers carry the Ignore attribute, so RIA Services does not publish them as domain operations;
 * they are reached only by direct calls on the service instance. The last method is published as a
 * side-effect-free query that forwards a serialized search to the LjEtlArquivo search.
 */
using Beltaro.POS9502.EDM;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    // Implements application logic using the ETL context.
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>
        , IDataServiceContext
    {
        #region Extensões

        /// <summary>
        /// Query by example for SubmitParametros. The caller sets properties on a SubmitParametros
        /// instance, and the matches come from GetSubmitParametrosByEntitySearch, so search
        /// semantics live there and not here.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.SubmitParametros> GetSubmitParametrosByExample(POS9502.BO.LjEtlApi.SubmitParametros entity)
        {
            // The entity is read into EntitySearch entries. Which properties become criteria, and
            // how empty or default values are treated, is decided inside
            // ReadQueryFromEntityObject, not in this method.
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is turned into a string because the ByEntitySearch query takes its criteria
            // as a string parameter, not as objects.
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            // The return type is IEnumerable, so LINQ operators a caller adds bind to Enumerable.
            // They run in memory after the delegated query executes instead of being added to that
            // query.
            return this.GetSubmitParametrosByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// Same conversion as the method above, but it delegates to the NoAssociations search. Any
        /// difference in the related data loaded with each result comes from that method.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.SubmitParametros> GetSubmitParametrosByExampleNoAssociations(POS9502.BO.LjEtlApi.SubmitParametros entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetSubmitParametrosByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for SubmitResult, built the same way: entity to criteria, criteria to
        /// string, string to GetSubmitResultByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.SubmitResult> GetSubmitResultByExample(POS9502.BO.LjEtlApi.SubmitResult entity)
        {
            // Criteria are taken from the SubmitResult instance as passed, so properties the
            // caller leaves untouched are left to ReadQueryFromEntityObject to interpret.
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetSubmitResultByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// SubmitResult variant that forwards to the NoAssociations search instead of the full one.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.SubmitResult> GetSubmitResultByExampleNoAssociations(POS9502.BO.LjEtlApi.SubmitResult entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetSubmitResultByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for LjEtlLogStatus, resolved by GetLjEtlLogStatusByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlLogStatus> GetLjEtlLogStatusByExample(POS9502.BO.LjEtlApi.LjEtlLogStatus entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing through SerializationManager keeps the criteria in the same text form
            // that the string-based search parses.
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlLogStatusByEntitySearch(jsonSearchFields);
        }


        /// <summary>
        /// Query by example for LjEtlLogStatusItem. It follows the same three steps and delegates
        /// to GetLjEtlLogStatusItemByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlLogStatusItem> GetLjEtlLogStatusItemByExample(POS9502.BO.LjEtlApi.LjEtlLogStatusItem entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlLogStatusItemByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// LjEtlLogStatus search that forwards to the NoAssociations variant. Its input and
        /// criteria handling match GetLjEtlLogStatusByExample.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlLogStatus> GetLjEtlLogStatusByExampleNoAssociations(POS9502.BO.LjEtlApi.LjEtlLogStatus entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlLogStatusByEntitySearchNoAssociations(jsonSearchFields);
        }


        /// <summary>
        /// LjEtlLogStatusItem search that forwards to the NoAssociations variant.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlLogStatusItem> GetLjEtlLogStatusItemByExampleNoAssociations(POS9502.BO.LjEtlApi.LjEtlLogStatusItem entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlLogStatusItemByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for PostObject, answered by GetPostObjectByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.PostObject> GetPostObjectByExample(POS9502.BO.LjEtlApi.PostObject entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetPostObjectByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// PostObject variant routed to GetPostObjectByEntitySearchNoAssociations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.PostObject> GetPostObjectByExampleNoAssociations(POS9502.BO.LjEtlApi.PostObject entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetPostObjectByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for QueryResult. QueryResult, QueryResultFiles and QueryResultTypes
        /// each have their own pair of helpers.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.QueryResult> GetQueryResultByExample(POS9502.BO.LjEtlApi.QueryResult entity)
        {
            // Only the QueryResult instance given here feeds the criteria. Nothing from other
            // entities enters the search.
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetQueryResultByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// Query by example for QueryResultFiles, delegating to GetQueryResultFilesByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.QueryResultFiles> GetQueryResultFilesByExample(POS9502.BO.LjEtlApi.QueryResultFiles entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetQueryResultFilesByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// Query by example for QueryResultTypes, delegating to GetQueryResultTypesByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.QueryResultTypes> GetQueryResultTypesByExample(POS9502.BO.LjEtlApi.QueryResultTypes entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetQueryResultTypesByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// QueryResult search routed to the NoAssociations variant.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.QueryResult> GetQueryResultByExampleNoAssociations(POS9502.BO.LjEtlApi.QueryResult entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetQueryResultByEntitySearchNoAssociations(jsonSearchFields);
        }

        /// <summary>
        /// QueryResultFiles search routed to the NoAssociations variant.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.QueryResultFiles> GetQueryResultFilesByExampleNoAssociations(POS9502.BO.LjEtlApi.QueryResultFiles entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetQueryResultFilesByEntitySearchNoAssociations(jsonSearchFields);
        }

        /// <summary>
        /// QueryResultTypes search routed to the NoAssociations variant.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.QueryResultTypes> GetQueryResultTypesByExampleNoAssociations(POS9502.BO.LjEtlApi.QueryResultTypes entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetQueryResultTypesByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for LjEtlTipoComponente, resolved by
        /// GetLjEtlTipoComponenteByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlTipoComponente> GetLjEtlTipoComponenteByExample(POS9502.BO.LjEtlApi.LjEtlTipoComponente entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlTipoComponenteByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// LjEtlTipoComponente variant forwarding to the NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlTipoComponente> GetLjEtlTipoComponenteByExampleNoAssociations(POS9502.BO.LjEtlApi.LjEtlTipoComponente entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlTipoComponenteByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for EntityFilter. The service's POS9502.BO.LjEtlApi.EntityFilter type
        /// is named in full here.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.EntityFilter> GetEntityFilterByExample(POS9502.BO.LjEtlApi.EntityFilter entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetEntityFilterByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// EntityFilter variant forwarding to GetEntityFilterByEntitySearchNoAssociations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.EntityFilter> GetEntityFilterByExampleNoAssociations(POS9502.BO.LjEtlApi.EntityFilter entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetEntityFilterByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for ParametrosCarga, delegating to GetParametrosCargaByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.ParametrosCarga> GetParametrosCargaByExample(POS9502.BO.LjEtlApi.ParametrosCarga entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetParametrosCargaByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// ParametrosCarga variant forwarding to the NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.ParametrosCarga> GetParametrosCargaByExampleNoAssociations(POS9502.BO.LjEtlApi.ParametrosCarga entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetParametrosCargaByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for LjEtlArquivoProcessado, delegating to
        /// GetLjEtlArquivoProcessadoByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlArquivoProcessado> GetLjEtlArquivoProcessadoByExample(POS9502.BO.LjEtlApi.LjEtlArquivoProcessado entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlArquivoProcessadoByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// LjEtlArquivoProcessado variant forwarding to the NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlArquivoProcessado> GetLjEtlArquivoProcessadoByExampleNoAssociations(POS9502.BO.LjEtlApi.LjEtlArquivoProcessado entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlArquivoProcessadoByEntitySearchNoAssociations(jsonSearchFields);
        }
        /// <summary>
        /// Query by example for LjEtlUrlConfigVersao, delegating to
        /// GetLjEtlUrlConfigVersaoByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersaoByExample(POS9502.BO.LjEtlApi.LjEtlUrlConfigVersao entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlUrlConfigVersaoByEntitySearch(jsonSearchFields);
        }

        /// <summary>
        /// LjEtlUrlConfigVersao variant forwarding to the NoAssociations search. Like every helper
        /// above, it has no logic of its own beyond building the criteria string.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<POS9502.BO.LjEtlApi.LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersaoByExampleNoAssociations(POS9502.BO.LjEtlApi.LjEtlUrlConfigVersao entity)
        {
            List<EntitySearch> searchFields = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonSearchFields = SerializationManager<List<EntitySearch>>.ObjectToString(searchFields);
            return this.GetLjEtlUrlConfigVersaoByEntitySearchNoAssociations(jsonSearchFields);
        }

        /// <summary>
        /// Unlike the helpers above, this method is published to clients as a query. HasSideEffects
        /// = false declares it a read that changes nothing on the server, which lets RIA Services
        /// issue it as an HTTP GET. LjEtlArquivoQueryCustomAuthorization is applied to this entry
        /// point only.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearch(string serializedEntitySearch)
        {
            // The client-supplied string is passed on unchanged, and the IQueryable is returned as
            // is. This lets client-side query operators such as filtering, sorting or paging still
            // be composed onto it before it executes.
            return GetLjEtlArquivoByEntitySearch(serializedEntitySearch);
        }

        #endregion

    }
}
