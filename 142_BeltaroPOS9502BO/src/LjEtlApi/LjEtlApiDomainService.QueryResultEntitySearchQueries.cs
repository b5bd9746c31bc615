/*
 * Exposes searches over ETL log, post, query-result, filter, load-parameter and component types as
 * RIA Services query operations, each taking a search serialized as one string. Most types come in
 * pairs: a GetJson method marked HasSideEffects=false forwards to a twin marked
 * HasSideEffects=true, so one body serves a route that allows GET and a route that is POST-only,
 * under the same authorization attribute. Each twin body first turns the string into a
 * List<EntitySearch>. Only the LjEtlTipoComponente bodies go further: they turn that list into a
 * parameterized Entity SQL predicate, filter the ObjectContext set and project rows into
 * LjEtlTipoComponente objects. The other bodies return a new empty list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {

        /// <summary>
        /// With HasSideEffects=true, RIA Services accepts this query only through HTTP POST. The
        /// result is an empty LjEtlLogStatusItem list whatever search arrives.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlLogStatusItemQueryCustomAuthorization()]
        public IEnumerable<LjEtlLogStatusItem> GetLjEtlLogStatusItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The ternary keeps empty input away from the deserializer. A string that
            // IsNullOrEmpty reports as empty becomes an empty search list; any other string goes
            // through SerializationManager and must describe a List<EntitySearch>.
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            // Because a fresh List is returned, the caller gets zero entries rather than null.
            IEnumerable<LjEtlLogStatusItem> ljEtlLogStatusItemList = new List<LjEtlLogStatusItem>();
            return ljEtlLogStatusItemList;
        }

        /// <summary>
        /// HasSideEffects=false lets RIA Services serve this query over GET as well. All of the
        /// work, including parsing serializedEntitySearch, happens in GetPostObjectByEntitySearch,
        /// so behaviour changes belong there.
        /// </summary>
        [Query(HasSideEffects = false)]
        [PostObjectQueryCustomAuthorization()]
        public IEnumerable<PostObject> GetJsonPostObjectByEntitySearch(string serializedEntitySearch)
        {
            return GetPostObjectByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// POST-only twin of the wrapper above. It parses the search string the same way as the
        /// other bodies and returns an empty PostObject list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [PostObjectQueryCustomAuthorization()]
        public IEnumerable<PostObject> GetPostObjectByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<PostObject> postObjectList = new List<PostObject>();
            return postObjectList;
        }

        /// <summary>
        /// The route that allows GET for the NoAssociations variant. It differs from
        /// GetJsonPostObjectByEntitySearch only in which twin it calls, and both twins return an
        /// empty list.
        /// </summary>
        [Query(HasSideEffects = false)]
        [PostObjectQueryCustomAuthorization()]
        public IEnumerable<PostObject> GetJsonPostObjectByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetPostObjectByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetPostObjectByEntitySearch, so a caller sees the same empty result from
        /// either name.
        /// </summary>
        [Query(HasSideEffects = true)]
        [PostObjectQueryCustomAuthorization()]
        public IEnumerable<PostObject> GetPostObjectByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<PostObject> postObjectList = new List<PostObject>();
            return postObjectList;
        }

        /// <summary>
        /// The route that allows GET for QueryResult searches. It carries the same
        /// QueryResultQueryCustomAuthorization attribute as its twin, so both routes are checked
        /// alike.
        /// </summary>
        [Query(HasSideEffects = false)]
        [QueryResultQueryCustomAuthorization()]
        public IEnumerable<QueryResult> GetJsonQueryResultByEntitySearch(string serializedEntitySearch)
        {
            return GetQueryResultByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// POST-only QueryResult search that returns an empty list after the standard parse step.
        /// </summary>
        [Query(HasSideEffects = true)]
        [QueryResultQueryCustomAuthorization()]
        public IEnumerable<QueryResult> GetQueryResultByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<QueryResult> queryResultList = new List<QueryResult>();
            return queryResultList;
        }

        /// <summary>
        /// The route that allows GET for QueryResultFiles searches. It passes the string through
        /// unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [QueryResultFilesQueryCustomAuthorization()]
        public IEnumerable<QueryResultFiles> GetJsonQueryResultFilesByEntitySearch(string serializedEntitySearch)
        {
            return GetQueryResultFilesByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Parses the search string and returns an empty QueryResultFiles list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [QueryResultFilesQueryCustomAuthorization()]
        public IEnumerable<QueryResultFiles> GetQueryResultFilesByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<QueryResultFiles> queryResultFilesList = new List<QueryResultFiles>();
            return queryResultFilesList;
        }

        /// <summary>
        /// The route that allows GET for QueryResultTypes searches. It forwards to the POST-only
        /// twin below.
        /// </summary>
        [Query(HasSideEffects = false)]
        [QueryResultTypesQueryCustomAuthorization()]
        public IEnumerable<QueryResultTypes> GetJsonQueryResultTypesByEntitySearch(string serializedEntitySearch)
        {
            return GetQueryResultTypesByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Parses the search string and returns an empty QueryResultTypes list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [QueryResultTypesQueryCustomAuthorization()]
        public IEnumerable<QueryResultTypes> GetQueryResultTypesByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<QueryResultTypes> queryResultTypesList = new List<QueryResultTypes>();
            return queryResultTypesList;
        }

        /// <summary>
        /// The route that allows GET for the QueryResult NoAssociations variant. It returns
        /// whatever its twin returns.
        /// </summary>
        [Query(HasSideEffects = false)]
        [QueryResultQueryCustomAuthorization()]
        public IEnumerable<QueryResult> GetJsonQueryResultByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetQueryResultByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetQueryResultByEntitySearch, so both names give an empty QueryResult list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [QueryResultQueryCustomAuthorization()]
        public IEnumerable<QueryResult> GetQueryResultByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<QueryResult> queryResultList = new List<QueryResult>();
            return queryResultList;
        }

        /// <summary>
        /// The route that allows GET for the QueryResultFiles NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [QueryResultFilesQueryCustomAuthorization()]
        public IEnumerable<QueryResultFiles> GetJsonQueryResultFilesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetQueryResultFilesByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetQueryResultFilesByEntitySearch, so both names give an empty list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [QueryResultFilesQueryCustomAuthorization()]
        public IEnumerable<QueryResultFiles> GetQueryResultFilesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<QueryResultFiles> queryResultFilesList = new List<QueryResultFiles>();
            return queryResultFilesList;
        }

        /// <summary>
        /// The route that allows GET for the QueryResultTypes NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [QueryResultTypesQueryCustomAuthorization()]
        public IEnumerable<QueryResultTypes> GetJsonQueryResultTypesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetQueryResultTypesByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetQueryResultTypesByEntitySearch, so both names give an empty list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [QueryResultTypesQueryCustomAuthorization()]
        public IEnumerable<QueryResultTypes> GetQueryResultTypesByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<QueryResultTypes> queryResultTypesList = new List<QueryResultTypes>();
            return queryResultTypesList;
        }

        /// <summary>
        /// Returns the twin's IQueryable without running it. RIA Services can still add
        /// client-requested sorting or paging to the Entity Framework query before it executes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlTipoComponenteQueryCustomAuthorization()]
        public IQueryable<LjEtlTipoComponente> GetJsonLjEtlTipoComponenteByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlTipoComponenteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds a filtered, projected query over the LJ_ETL_TIPO_COMPONENTE set in this order:
        /// parse the search list, pass it through EntitySearch.ReplaceFieldToFilterDataKey, build
        /// an Entity SQL predicate with parameters, apply Where, then project. Nothing reaches the
        /// database until the result is enumerated.
        /// </summary>
        [LjEtlTipoComponenteQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlTipoComponente> GetLjEtlTipoComponenteByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            // entityExpression starts empty and GetEntityQueryExpression fills it by reference.
            // objectParameterList collects the ObjectParameter values that the predicate text
            // refers to, so the two must reach Where together.
            String entityExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Passing typeof(LjEtlTipoComponente) ties the search entries to the projected type.
            // The returned list, not the raw entitySearchList, drives the predicate.
            List<EntitySearch> filterDataKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlTipoComponente), true);
            // "it" is the default alias that ObjectQuery builder methods such as Where give the
            // current row in Entity SQL. The builder's text therefore has to refer to rows by that
            // alias.
            ObjectContextExtensions.GetEntityQueryExpression(filterDataKeyList, ref entityExpression, objectParameterList, "", "it", 0);
            // Where cannot take an empty predicate. Replacing it with "true" keeps the call valid
            // and makes the filter match every row whenever the builder produced no text.
            if (entityExpression.IsNullOrEmpty())
            {
                entityExpression = "true";
            }
            // Where(string, ObjectParameter[]) adds the predicate to the entity set without
            // executing it. Each parameter named in the text must have a matching entry in the
            // array.
            ObjectQuery<SolsaDex.EDM.LJ_ETL_TIPO_COMPONENTE> filteredPmvItems = this.ObjectContext.LJ_ETL_TIPO_COMPONENTE.Where(entityExpression, objectParameterList.ToArray());
            // Copies six columns one to one into LjEtlTipoComponente. Because this stays inside
            // LINQ to Entities, the projection is translated into the query rather than run in
            // memory. A new LjEtlTipoComponente property needs a matching assignment here and in
            // the NoAssociations copy.
            IQueryable<LjEtlTipoComponente> query = (from entity0 in filteredPmvItems
                 select new LjEtlTipoComponente { DescEad = entity0.DESC_EAD, DescEadDestino = entity0.DESC_EAD_DESTINO, IdEtlTipo = entity0.ID_ETL_TIPO, IdEtlTipoComponente = entity0.ID_ETL_TIPO_COMPONENTE, Inativo = entity0.INATIVO, Versao = entity0.VERSAO});
            return query;
        }

        /// <summary>
        /// The route that allows GET for the component NoAssociations variant. Like the wrapper
        /// above, it returns the query unexecuted.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlTipoComponenteQueryCustomAuthorization()]
        public IQueryable<LjEtlTipoComponente> GetJsonLjEtlTipoComponenteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLjEtlTipoComponenteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetLjEtlTipoComponenteByEntitySearch, so both return the same rows for the
        /// same search. An edit to the filter or projection in one must be repeated here to keep
        /// them equal.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlTipoComponenteQueryCustomAuthorization()]
        public IQueryable<LjEtlTipoComponente> GetLjEtlTipoComponenteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            String entityExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            List<EntitySearch> filterDataKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlTipoComponente), true);
            ObjectContextExtensions.GetEntityQueryExpression(filterDataKeyList, ref entityExpression, objectParameterList, "", "it", 0);
            if (entityExpression.IsNullOrEmpty())
            {
                entityExpression = "true";
            }
            ObjectQuery<SolsaDex.EDM.LJ_ETL_TIPO_COMPONENTE> filteredPmvItems = this.ObjectContext.LJ_ETL_TIPO_COMPONENTE.Where(entityExpression, objectParameterList.ToArray());
            IQueryable<LjEtlTipoComponente> query = (from entity0 in filteredPmvItems
                 select new LjEtlTipoComponente { DescEad = entity0.DESC_EAD, DescEadDestino = entity0.DESC_EAD_DESTINO, IdEtlTipo = entity0.ID_ETL_TIPO, IdEtlTipoComponente = entity0.ID_ETL_TIPO_COMPONENTE, Inativo = entity0.INATIVO, Versao = entity0.VERSAO});
            return query;
        }

        /// <summary>
        /// The route that allows GET for EntityFilter searches. It forwards the raw string to the
        /// twin below.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EntityFilterQueryCustomAuthorization()]
        public IEnumerable<EntityFilter> GetJsonEntityFilterByEntitySearch(string serializedEntitySearch)
        {
            return GetEntityFilterByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Parses the search string and returns an empty EntityFilter list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [EntityFilterQueryCustomAuthorization()]
        public IEnumerable<EntityFilter> GetEntityFilterByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<EntityFilter> entityFilterList = new List<EntityFilter>();
            return entityFilterList;
        }

        /// <summary>
        /// The route that allows GET for the EntityFilter NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EntityFilterQueryCustomAuthorization()]
        public IEnumerable<EntityFilter> GetJsonEntityFilterByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetEntityFilterByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetEntityFilterByEntitySearch, so both names give an empty list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [EntityFilterQueryCustomAuthorization()]
        public IEnumerable<EntityFilter> GetEntityFilterByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<EntityFilter> entityFilterList = new List<EntityFilter>();
            return entityFilterList;
        }

        /// <summary>
        /// The route that allows GET for ParametrosCarga searches. It is guarded by the same
        /// attribute as its twin.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ParametrosCargaQueryCustomAuthorization()]
        public IEnumerable<ParametrosCarga> GetJsonParametrosCargaByEntitySearch(string serializedEntitySearch)
        {
            return GetParametrosCargaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Parses the search string and returns an empty ParametrosCarga list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ParametrosCargaQueryCustomAuthorization()]
        public IEnumerable<ParametrosCarga> GetParametrosCargaByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<ParametrosCarga> parametrosCargaList = new List<ParametrosCarga>();
            return parametrosCargaList;
        }

        /// <summary>
        /// The route that allows GET for the ParametrosCarga NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ParametrosCargaQueryCustomAuthorization()]
        public IEnumerable<ParametrosCarga> GetJsonParametrosCargaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetParametrosCargaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same body as GetParametrosCargaByEntitySearch, so both names give an empty list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ParametrosCargaQueryCustomAuthorization()]
        public IEnumerable<ParametrosCarga> GetParametrosCargaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>());
            IEnumerable<ParametrosCarga> parametrosCargaList = new List<ParametrosCarga>();
            return parametrosCargaList;
        }

        /// <summary>
        /// Forwards to GetLjEtlArquivoProcessadoByEntitySearch and returns its IQueryable as it is,
        /// so that method decides how the query is filtered and composed.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoProcessadoQueryCustomAuthorization()]
        public IQueryable<LjEtlArquivoProcessado> GetJsonLjEtlArquivoProcessadoByEntitySearch(string serializedEntitySearch)
        {
            return GetLjEtlArquivoProcessadoByEntitySearch(serializedEntitySearch);
        }
    }
}
