/*
 * Turns a serialized list of entity searches into query results for a domain service over the
 * POS9502 context. Each Json-prefixed method passes its arguments unchanged to the method of the
 * same name without the prefix. The two conferencia queries deserialize the searches and build an
 * Entity SQL predicate with ObjectParameters. They filter LJ_ETL_CONFERENCIA with it and project
 * each row into LjEtlConferencia through a hand-built expression tree. The filter query hands the
 * searches to LjEtlFilter.OnSearchingReplacement, and the monitor query forwards to
 * GetPagedLjEtlMonitor.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;

    // Implements application logic using the POS9502 context.
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Extensões

        [LjEtlConferenciaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlConferencia> GetJsonLjEtlConferenciaByEntitySearch(string serializedEntitySearch)
        {
            // The two methods differ only in the HasSideEffects flag on the Query attribute, so
            // both share one filtering path.
            return this.GetLjEtlConferenciaByEntitySearch(serializedEntitySearch);
        }

        [LjEtlConferenciaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlConferencia> GetLjEtlConferenciaByEntitySearch(string serializedEntitySearch)
        {
            // An empty input string skips deserialization and yields an empty search list, which
            // later becomes the "true" predicate and returns every row.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryExpressionString = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Rewrites the field names in the searches to the filter data keys declared for
            // LjEtlConferencia before any predicate text is built.
            var replacedSearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlConferencia), true);
            // Fills queryExpressionString through the ref argument and appends one ObjectParameter
            // per bound value; "it" is the default Entity SQL alias that ObjectQuery.Where uses
            // for the current row.
            replacedSearches.GetEntityQueryExpression(ref queryExpressionString, parameters, "", "it", 0);
            // With no searches the predicate stays empty, and Where needs a non-empty expression,
            // so "true" is used to match all rows.
            if (queryExpressionString.IsNullOrEmpty())
            {
                queryExpressionString = "true";
            }
            // Runs the Entity SQL predicate against the LJ_ETL_CONFERENCIA set; the parameters
            // must match the names written into queryExpressionString in step 36.
            var query = this.ObjectContext.LJ_ETL_CONFERENCIA.Where(queryExpressionString, parameters.ToArray());
            IQueryable<LjEtlConferencia> result;
            // Parameter of the projection lambda built below; it stands for one LJ_ETL_CONFERENCIA
            // row.
            var entity = System.Linq.Expressions.Expression.Parameter(typeof(LJ_ETL_CONFERENCIA), "entity0");
            // Equivalent to new LjEtlConferencia { CodigoFilial = entity0.CODIGO_FILIAL,
            // DataMovimento = entity0.DATA_MOVIMENTO, Filial = entity0.FILIAL, Id = entity0.ID },
            // with members bound through their accessor methods. If a setter or getter is renamed
            // or its type changes, GetMethod returns null and Bind or Property throws when the
            // query is built.
            var initializer = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LjEtlConferencia).GetConstructor(new Type[] { })), new MemberBinding[] { System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_CodigoFilial", new Type[] { typeof(string) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_CODIGO_FILIAL", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))), System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_DataMovimento", new Type[] { typeof(DateTime) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_DATA_MOVIMENTO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))), System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_Filial", new Type[] { typeof(string) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_FILIAL", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))), System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_Id", new Type[] { typeof(Int32) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_ID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))) });
            // Because the projection is an expression tree on an IQueryable, it is translated into
            // the store query, so only the four mapped columns are read.
            result = query.Select(Expression.Lambda<Func<LJ_ETL_CONFERENCIA, LjEtlConferencia>>(initializer, entity));
            // The query is deferred; nothing reaches the database until the caller enumerates it.
            return result;
        }

        [LjEtlConferenciaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlConferencia> GetJsonLjEtlConferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards unchanged; the HasSideEffects flag and the attribute order are the only
            // differences from the method below.
            return this.GetLjEtlConferenciaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LjEtlConferenciaQueryCustomAuthorization]
        public IQueryable<LjEtlConferencia> GetLjEtlConferenciaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Builds the same predicate and the same four-member projection as
            // GetLjEtlConferenciaByEntitySearch. That projection copies only scalar members, so
            // both methods return the same rows and shape.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var queryExpressionString = string.Empty;
            var parameters = new List<ObjectParameter>();
            var replacedSearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlConferencia), true);
            replacedSearches.GetEntityQueryExpression(ref queryExpressionString, parameters, "", "it", 0);
            if (queryExpressionString.IsNullOrEmpty())
            {
                queryExpressionString = "true";
            }
            var query = this.ObjectContext.LJ_ETL_CONFERENCIA.Where(queryExpressionString, parameters.ToArray());
            IQueryable<LjEtlConferencia> result;
            var entity = System.Linq.Expressions.Expression.Parameter(typeof(LJ_ETL_CONFERENCIA), "entity0");
            var initializer = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(LjEtlConferencia).GetConstructor(new Type[] { })), new MemberBinding[] { System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_CodigoFilial", new Type[] { typeof(string) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_CODIGO_FILIAL", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))), System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_DataMovimento", new Type[] { typeof(DateTime) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_DATA_MOVIMENTO", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))), System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_Filial", new Type[] { typeof(string) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_FILIAL", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))), System.Linq.Expressions.Expression.Bind(typeof(LjEtlConferencia).GetMethod("set_Id", new Type[] { typeof(Int32) }), Expression.Property(entity, typeof(LJ_ETL_CONFERENCIA).GetMethod("get_ID", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null))) });
            result = query.Select(Expression.Lambda<Func<LJ_ETL_CONFERENCIA, LjEtlConferencia>>(initializer, entity));
            return result;
        }

        #endregion

        #region Filtros

        [QueryAttribute(HasSideEffects = false)]
        [LjEtlFilterQueryCustomAuthorization]
        public IEnumerable<LjEtlFilter> GetJsonPagedLjEtlFilter(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Passes the search string and paging values through to GetPagedLjEtlFilter unchanged.
            return this.GetPagedLjEtlFilter(serializedEntitySearch, skip, take);
        }

        [LjEtlFilterQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<LjEtlFilter> GetPagedLjEtlFilter(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // As in the conferencia queries, an empty string produces an empty search list instead
            // of being deserialized.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // The rows come from LjEtlFilter.OnSearchingReplacement rather than from the object
            // context or an Entity SQL predicate. The identity Select only wraps that sequence.
            var query = LjEtlFilter.OnSearchingReplacement(entitySearches).Select(entity0 => entity0);
            return query;
        }

        #endregion

        #region Monitor

        [LjEtlMonitorQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjEtlMonitor> GetJsonPagedLjEtlMonitor(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            // Passes all three arguments to GetPagedLjEtlMonitor and returns its query as is.
            return this.GetPagedLjEtlMonitor(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
