/*
 * Serves series and sequence records through domain queries, with one projection query and a set
 * of search helpers. The projection query runs an authorization check first, then maps
 * FATURAMENTO_SEQUENCIAIS rows into FaturamentoSequenciais objects. For searches by id, a client
 * first calls AddEntitySearchId to store a serialized search definition in the web cache under a
 * Guid. The ByEntitySearchId queries read that definition back and hand it to the class's
 * ByEntitySearch methods. The ByExample methods build the same kind of serialized definition from
 * an example entity and take that same path.
 */
namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Text;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    public partial class LjEtlSeriesNFDomainService
    {
        [Query(HasSideEffects = true)]
        [FaturamentoSequenciaisQueryCustomAuthorizationAttribute()]
        [FaturamentoSequenciaisQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisNoAssociations()
        {
            #region CheckQueryAuthorization
            // IsSecure is instance state: once a check passes, every later query on this service
            // instance skips the check.
            if (!this.IsSecure)
            {
                // The check runs when there is no context or when the current operation is not one
                // of the two listed names. Commas bound each name so only whole names match. For
                // example, "GetFaturamentoSequenciais" becomes ",GetFaturamentoSequenciais," and
                // is not found, so it triggers the check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetFaturamentoSequenciaisNoAssociations,GetJsonFaturamentoSequenciaisNoAssociations,").Contains(new StringBuilder().Append(",").Append(this.ServiceContext.Operation.Name).Append(",").ToString())))
                {
                    // The auto attribute is applied by hand here, so the same rule is enforced
                    // whatever operation led into this method.
                    AuthorizationResult authorizationResult = new FaturamentoSequenciaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query before any data access, and the result's
                        // message goes to the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after the check passes, so a failed check leaves the flag unset for
                    // the next call.
                    this.IsSecure = true;
                }
            }
            #endregion
            ObjectSet<Beltaro.POS9531.EDM.FATURAMENTO_SEQUENCIAIS> qr = this.ObjectContext.FATURAMENTO_SEQUENCIAIS;
            // The first projection carries each row together with its FILIAIS navigation, so the
            // second projection can read FILIAL without a separate lookup.
            var queryResult =
                 from entity0 in qr
                 select new
                 {
                     entity0 = entity0,
                     entity0Al1 = entity0.FILIAIS
                 };
            var queryResult2 =
                from entity0 in queryResult
                select new FaturamentoSequenciais
                {
                    // Columns map one to one, except Filial, which comes from the related FILIAIS
                    // entity.
                    DataParaTransferencia = entity0.entity0.DATA_PARA_TRANSFERENCIA,
                    Filial = entity0.entity0Al1.FILIAL,
                    Inativa = entity0.entity0.INATIVA,
                    Sequencial = entity0.entity0.SEQUENCIAL,
                    SerieNf = entity0.entity0.SERIE_NF,
                    TipoSerie = entity0.entity0.TIPO_SERIE
                };
            // Both projections are still an unexecuted IQueryable. The database is hit only when
            // the caller enumerates it, and any filters the caller adds are composed into the same
            // query.
            return queryResult2;
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The Guid's string form is the cache key, and 8 is passed on unchanged to
            // AddWebCache. Calling again with the same Guid goes through the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Uses the same string key as AddEntitySearchId, so a later ById query for this Guid
            // no longer finds its stored definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<SeriesNf> GetSeriesNfByEntitySearchId(System.Guid entitySearchId)
        {
            // The "as string" cast gives null when the entry is missing or is not a string, and
            // that null is passed on unchanged.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetSeriesNfByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<SeriesNf> GetSeriesNfByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetSeriesNfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wSeriesNf> GetwSeriesNfByEntitySearchId(System.Guid entitySearchId)
        {
            // The wSeriesNf variants return IEnumerable rather than IQueryable, so callers cannot
            // compose further query operators into the database query.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwSeriesNfByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wSeriesNf> GetwSeriesNfByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwSeriesNfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup pattern as the other ById queries, reading from the key written by
        /// AddEntitySearchId.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearchId(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFaturamentoSequenciaisByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<FaturamentoSequenciais> GetFaturamentoSequenciaisByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFaturamentoSequenciaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Ignore keeps these ByExample methods from being exposed as domain operations, so they
        /// are reachable only from server code.
        /// </summary>
        [Ignore()]
        public IEnumerable<SeriesNf> GetSeriesNfByExample(SeriesNf entity)
        {
            // The example entity is turned into a list of search criteria, then serialized. This
            // way the search follows the same string-based path as a definition stored in the
            // cache.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetSeriesNfByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<SeriesNf> GetSeriesNfByExampleNoAssociations(SeriesNf entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetSeriesNfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<wSeriesNf> GetwSeriesNfByExample(wSeriesNf entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetwSeriesNfByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<wSeriesNf> GetwSeriesNfByExampleNoAssociations(wSeriesNf entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetwSeriesNfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<FaturamentoSequenciais> GetFaturamentoSequenciaisByExample(FaturamentoSequenciais entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetFaturamentoSequenciaisByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<FaturamentoSequenciais> GetFaturamentoSequenciaisByExampleNoAssociations(FaturamentoSequenciais entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return this.GetFaturamentoSequenciaisByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Unlike the other queries, this one is marked with no side effects and carries the
        /// SeriesNf authorization attributes itself.
        /// </summary>
        [Query(HasSideEffects = false)]
        [SeriesNfQueryCustomAuthorizationAttribute()]
        [SeriesNfQueryCustomAuthorizationAutoAttribute()]
        public IQueryable<SeriesNf> GetJsonSeriesNfByEntitySearch(string serializedEntitySearch)
        {
            // Passes the caller-supplied serialized search straight to the common search method,
            // with no cache lookup.
            return this.GetSeriesNfByEntitySearch(serializedEntitySearch);
        }
    }
}
