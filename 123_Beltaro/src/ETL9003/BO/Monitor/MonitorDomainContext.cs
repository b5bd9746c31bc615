namespace Beltaro.ETL9003.BO.Monitor
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    #region Context

    /// <summary>
    /// Context that exposes data and operations exposed by the ProcessorOverviewMonitorDomainService domain service.
    /// </summary>
    public sealed partial class MonitorDomainContext : DomainContext
    {
        #region Query Methods

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonMonitorDetalhesNoAssociations"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="MonitorDetalhes"/> entities using the <see cref="GetJsonMonitorDetalhesNoAssociations"/> operation.</returns>
        public EntityQuery<MonitorDetalhes> GetJsonMonitorDetalhesNoAssociationsQuery()
        {
            // ValidateMethod runs the validation declared for this operation before any query
            // object exists, so invalid input fails synchronously on the caller's thread. Passing
            // null is correct only because the operation takes no parameters.
            this.ValidateMethod("GetJsonMonitorDetalhesNoAssociationsQuery", null);
            // The third argument (false) marks this query as free of side effects, so RIA Services
            // may send it as an HTTP GET. The fourth (true) lets callers compose Where, OrderBy,
            // Skip and Take onto the returned query. The server applies those operators to what
            // the operation returns.
            return this.CreateQuery<MonitorDetalhes>("GetJsonMonitorDetalhesNoAssociations", null, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonMonitorNoAssociations"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Monitor"/> entities using the <see cref="GetJsonMonitorNoAssociations"/> operation.</returns>
        public EntityQuery<Monitor> GetJsonMonitorNoAssociationsQuery()
        {
            this.ValidateMethod("GetJsonMonitorNoAssociationsQuery", null);
            // Like the other "Json" queries, this one passes false for side effects, unlike the
            // plain and entity-search queries further down. Changing the flag changes how the
            // request travels, not what it returns.
            return this.CreateQuery<Monitor>("GetJsonMonitorNoAssociations", null, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedFiltro"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Filtro"/> entities using the <see cref="GetJsonPagedFiltro"/> operation.</returns>
        public EntityQuery<Filtro> GetJsonPagedFiltroQuery(string serializedEntitySearch, int skip, int take)
        {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because RIA Services binds parameters by name. Renaming a key here without renaming
            // the server parameter breaks the call at run time, not at compile time.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null serializedEntitySearch is stored and sent as is. Nothing on this side turns
            // null into an empty search.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            // The skip and take values are sent to the server as ordinary operation parameters,
            // not as composed LINQ operators. Any Skip or Take a caller composes onto the returned
            // query is applied on top of them. For example, take = 20 with a composed .Take(5)
            // yields at most 5 rows.
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            // Validation has to come after the dictionary is filled, because ValidateMethod checks
            // the values by parameter name. Moving this call above the Add lines would validate
            // missing parameters.
            this.ValidateMethod("GetJsonPagedFiltroQuery", parameters);
            // Side effects are false here, so the request can go out as a GET with the serialized
            // search in the URL. Very long searches are therefore bounded by URL length limits,
            // while the true-flagged ByEntitySearch queries send theirs in the request body.
            return this.CreateQuery<Filtro>("GetJsonPagedFiltro", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedLjEtlArquivo"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlArquivo"/> entities using the <see cref="GetJsonPagedLjEtlArquivo"/> operation.</returns>
        public EntityQuery<LjEtlArquivo> GetJsonPagedLjEtlArquivoQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjEtlArquivoQuery", parameters);
            // This follows the same paged pattern as GetJsonPagedFiltroQuery: skip and take are
            // server parameters, and any composition by the caller is applied after them.
            return this.CreateQuery<LjEtlArquivo>("GetJsonPagedLjEtlArquivo", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedLjEtlEstatistica"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlEstatistica"/> entities using the <see cref="GetJsonPagedLjEtlEstatistica"/> operation.</returns>
        public EntityQuery<LjEtlEstatistica> GetJsonPagedLjEtlEstatisticaQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjEtlEstatisticaQuery", parameters);
            // This uses the same paged pattern. Negative skip or take values are not rejected
            // here. Whether they fail depends on the validation attached to the operation that
            // ValidateMethod checks.
            return this.CreateQuery<LjEtlEstatistica>("GetJsonPagedLjEtlEstatistica", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedLjEtlMonitor"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitor"/> entities using the <see cref="GetJsonPagedLjEtlMonitor"/> operation.</returns>
        public EntityQuery<LjEtlMonitor> GetJsonPagedLjEtlMonitorQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjEtlMonitorQuery", parameters);
            // This uses the same paged pattern for LjEtlMonitor. The key names
            // "serializedEntitySearch", "skip" and "take" must stay identical to the server
            // signature.
            return this.CreateQuery<LjEtlMonitor>("GetJsonPagedLjEtlMonitor", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedLjEtlMonitorDetalhes"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitorDetalhes"/> entities using the <see cref="GetJsonPagedLjEtlMonitorDetalhes"/> operation.</returns>
        public EntityQuery<LjEtlMonitorDetalhes> GetJsonPagedLjEtlMonitorDetalhesQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjEtlMonitorDetalhesQuery", parameters);
            // This uses the same paged pattern for LjEtlMonitorDetalhes, sent without the
            // side-effects flag.
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetJsonPagedLjEtlMonitorDetalhes", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedLjEtlProcesso"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlProcesso"/> entities using the <see cref="GetJsonPagedLjEtlProcesso"/> operation.</returns>
        public EntityQuery<LjEtlProcesso> GetJsonPagedLjEtlProcessoQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedLjEtlProcessoQuery", parameters);
            // This uses the same paged pattern for LjEtlProcesso.
            return this.CreateQuery<LjEtlProcesso>("GetJsonPagedLjEtlProcesso", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedMonitor"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Monitor"/> entities using the <see cref="GetJsonPagedMonitor"/> operation.</returns>
        public EntityQuery<Monitor> GetJsonPagedMonitorQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedMonitorQuery", parameters);
            // This uses the same paged pattern for Monitor. GetJsonMonitorNoAssociationsQuery
            // loads the same entity type unpaged.
            return this.CreateQuery<Monitor>("GetJsonPagedMonitor", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetJsonPagedMonitorDetalhes"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <param name="skip">The value for the 'skip' parameter of the query.</param>
        /// <param name="take">The value for the 'take' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="MonitorDetalhes"/> entities using the <see cref="GetJsonPagedMonitorDetalhes"/> operation.</returns>
        public EntityQuery<MonitorDetalhes> GetJsonPagedMonitorDetalhesQuery(string serializedEntitySearch, int skip, int take)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            parameters.Add("skip", skip);
            parameters.Add("take", take);
            this.ValidateMethod("GetJsonPagedMonitorDetalhesQuery", parameters);
            // This uses the same paged pattern for MonitorDetalhes.
            return this.CreateQuery<MonitorDetalhes>("GetJsonPagedMonitorDetalhes", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlArquivo"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlArquivo"/> entities using the <see cref="GetLjEtlArquivo"/> operation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoQuery()
        {
            this.ValidateMethod("GetLjEtlArquivoQuery", null);
            // Side effects are true, so RIA Services sends this query as an HTTP POST. The query
            // remains composable, so client-side filters and paging go to the server rather than
            // being applied after download.
            return this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivo", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlArquivoByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlArquivo"/> entities using the <see cref="GetLjEtlArquivoByEntitySearch"/> operation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchQuery", parameters);
            // The search travels in a POST body because side effects are true, so a long
            // serialized search is not limited by URL length.
            return this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearch", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlArquivoByEntitySearchId"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlArquivo"/> entities using the <see cref="GetLjEtlArquivoByEntitySearchId"/> operation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Guid is a value type and can never be null here. An unset identifier arrives as
            // Guid.Empty, and the server receives it like any other value.
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchIdQuery", parameters);
            // This query loads by a saved search's identifier instead of a serialized search. The
            // entity type and flags are the same as GetLjEtlArquivoByEntitySearchQuery.
            return this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlArquivoByEntitySearchIdNoAssociations"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlArquivo"/> entities using the <see cref="GetLjEtlArquivoByEntitySearchIdNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchIdNoAssociationsQuery", parameters);
            // This is the NoAssociations variant of the saved-search query. It is a distinct
            // server operation, so it can return a different shape of related data than
            // GetLjEtlArquivoByEntitySearchId.
            return this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlArquivoByEntitySearchNoAssociations"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlArquivo"/> entities using the <see cref="GetLjEtlArquivoByEntitySearchNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlArquivoByEntitySearchNoAssociationsQuery", parameters);
            // This is the NoAssociations variant of the serialized-search query for LjEtlArquivo.
            // It uses the same parameter name and flags as its sibling.
            return this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlArquivoNoAssociations"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlArquivo"/> entities using the <see cref="GetLjEtlArquivoNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlArquivo> GetLjEtlArquivoNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjEtlArquivoNoAssociationsQuery", null);
            // Unlike GetJsonMonitorNoAssociationsQuery, this unfiltered query is flagged with side
            // effects, so it is sent as POST.
            return this.CreateQuery<LjEtlArquivo>("GetLjEtlArquivoNoAssociations", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlEstatistica"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlEstatistica"/> entities using the <see cref="GetLjEtlEstatistica"/> operation.</returns>
        public EntityQuery<LjEtlEstatistica> GetLjEtlEstatisticaQuery()
        {
            this.ValidateMethod("GetLjEtlEstatisticaQuery", null);
            return this.CreateQuery<LjEtlEstatistica>("GetLjEtlEstatistica", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlEstatisticaByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlEstatistica"/> entities using the <see cref="GetLjEtlEstatisticaByEntitySearch"/> operation.</returns>
        public EntityQuery<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlEstatisticaByEntitySearchQuery", parameters);
            // This uses the serialized-search pattern for LjEtlEstatistica, and the parameter key
            // must match the server name.
            return this.CreateQuery<LjEtlEstatistica>("GetLjEtlEstatisticaByEntitySearch", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlEstatisticaByEntitySearchId"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlEstatistica"/> entities using the <see cref="GetLjEtlEstatisticaByEntitySearchId"/> operation.</returns>
        public EntityQuery<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchIdQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlEstatisticaByEntitySearchIdQuery", parameters);
            // This uses the saved-search-id pattern for LjEtlEstatistica. Guid.Empty is sent
            // unchanged.
            return this.CreateQuery<LjEtlEstatistica>("GetLjEtlEstatisticaByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlEstatisticaByEntitySearchIdNoAssociations"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlEstatistica"/> entities using the <see cref="GetLjEtlEstatisticaByEntitySearchIdNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlEstatisticaByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlEstatistica>("GetLjEtlEstatisticaByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlEstatisticaByEntitySearchNoAssociations"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlEstatistica"/> entities using the <see cref="GetLjEtlEstatisticaByEntitySearchNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlEstatisticaByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlEstatistica>("GetLjEtlEstatisticaByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlEstatisticaNoAssociations"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlEstatistica"/> entities using the <see cref="GetLjEtlEstatisticaNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlEstatistica> GetLjEtlEstatisticaNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjEtlEstatisticaNoAssociationsQuery", null);
            return this.CreateQuery<LjEtlEstatistica>("GetLjEtlEstatisticaNoAssociations", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitor"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitor"/> entities using the <see cref="GetLjEtlMonitor"/> operation.</returns>
        public EntityQuery<LjEtlMonitor> GetLjEtlMonitorQuery()
        {
            this.ValidateMethod("GetLjEtlMonitorQuery", null);
            return this.CreateQuery<LjEtlMonitor>("GetLjEtlMonitor", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitor"/> entities using the <see cref="GetLjEtlMonitorByEntitySearch"/> operation.</returns>
        public EntityQuery<LjEtlMonitor> GetLjEtlMonitorByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorByEntitySearchQuery", parameters);
            // This uses the serialized-search pattern for LjEtlMonitor.
            return this.CreateQuery<LjEtlMonitor>("GetLjEtlMonitorByEntitySearch", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorByEntitySearchId"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitor"/> entities using the <see cref="GetLjEtlMonitorByEntitySearchId"/> operation.</returns>
        public EntityQuery<LjEtlMonitor> GetLjEtlMonitorByEntitySearchIdQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlMonitorByEntitySearchIdQuery", parameters);
            // This uses the saved-search-id pattern for LjEtlMonitor.
            return this.CreateQuery<LjEtlMonitor>("GetLjEtlMonitorByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorByEntitySearchIdNoAssociations"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitor"/> entities using the <see cref="GetLjEtlMonitorByEntitySearchIdNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlMonitor> GetLjEtlMonitorByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlMonitorByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlMonitor>("GetLjEtlMonitorByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorByEntitySearchNoAssociations"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitor"/> entities using the <see cref="GetLjEtlMonitorByEntitySearchNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlMonitor> GetLjEtlMonitorByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlMonitor>("GetLjEtlMonitorByEntitySearchNoAssociations", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorDetalhes"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitorDetalhes"/> entities using the <see cref="GetLjEtlMonitorDetalhes"/> operation.</returns>
        public EntityQuery<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesQuery()
        {
            this.ValidateMethod("GetLjEtlMonitorDetalhesQuery", null);
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetLjEtlMonitorDetalhes", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitorDetalhes"/> entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearch"/> operation.</returns>
        public EntityQuery<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorDetalhesByEntitySearchQuery", parameters);
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetLjEtlMonitorDetalhesByEntitySearch", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearchId"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitorDetalhes"/> entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearchId"/> operation.</returns>
        public EntityQuery<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchIdQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlMonitorDetalhesByEntitySearchIdQuery", parameters);
            // This uses the saved-search-id pattern for LjEtlMonitorDetalhes.
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetLjEtlMonitorDetalhesByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitorDetalhes"/> entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearchNoAssociations"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitorDetalhes"/> entities using the <see cref="GetLjEtlMonitorDetalhesByEntitySearchNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlMonitorDetalhesByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetLjEtlMonitorDetalhesByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorDetalhesNoAssociations"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitorDetalhes"/> entities using the <see cref="GetLjEtlMonitorDetalhesNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjEtlMonitorDetalhesNoAssociationsQuery", null);
            return this.CreateQuery<LjEtlMonitorDetalhes>("GetLjEtlMonitorDetalhesNoAssociations", null, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlMonitorNoAssociations"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlMonitor"/> entities using the <see cref="GetLjEtlMonitorNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlMonitor> GetLjEtlMonitorNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjEtlMonitorNoAssociationsQuery", null);
            return this.CreateQuery<LjEtlMonitor>("GetLjEtlMonitorNoAssociations", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlProcesso"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlProcesso"/> entities using the <see cref="GetLjEtlProcesso"/> operation.</returns>
        public EntityQuery<LjEtlProcesso> GetLjEtlProcessoQuery()
        {
            this.ValidateMethod("GetLjEtlProcessoQuery", null);
            return this.CreateQuery<LjEtlProcesso>("GetLjEtlProcesso", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlProcessoByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlProcesso"/> entities using the <see cref="GetLjEtlProcessoByEntitySearch"/> operation.</returns>
        public EntityQuery<LjEtlProcesso> GetLjEtlProcessoByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlProcessoByEntitySearchQuery", parameters);
            return this.CreateQuery<LjEtlProcesso>("GetLjEtlProcessoByEntitySearch", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlProcessoByEntitySearchId"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlProcesso"/> entities using the <see cref="GetLjEtlProcessoByEntitySearchId"/> operation.</returns>
        public EntityQuery<LjEtlProcesso> GetLjEtlProcessoByEntitySearchIdQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlProcessoByEntitySearchIdQuery", parameters);
            // This uses the saved-search-id pattern for LjEtlProcesso.
            return this.CreateQuery<LjEtlProcesso>("GetLjEtlProcessoByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlProcessoByEntitySearchIdNoAssociations"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlProcesso"/> entities using the <see cref="GetLjEtlProcessoByEntitySearchIdNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlProcesso> GetLjEtlProcessoByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetLjEtlProcessoByEntitySearchIdNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlProcesso>("GetLjEtlProcessoByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlProcessoByEntitySearchNoAssociations"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlProcesso"/> entities using the <see cref="GetLjEtlProcessoByEntitySearchNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlProcesso> GetLjEtlProcessoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLjEtlProcessoByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<LjEtlProcesso>("GetLjEtlProcessoByEntitySearchNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLjEtlProcessoNoAssociations"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LjEtlProcesso"/> entities using the <see cref="GetLjEtlProcessoNoAssociations"/> operation.</returns>
        public EntityQuery<LjEtlProcesso> GetLjEtlProcessoNoAssociationsQuery()
        {
            this.ValidateMethod("GetLjEtlProcessoNoAssociationsQuery", null);
            return this.CreateQuery<LjEtlProcesso>("GetLjEtlProcessoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLookUpLojasVarejo"/> query.
        /// </summary>
        /// <param name="propertyName">The value for the 'propertyName' parameter of the query.</param>
        /// <param name="serializedPropertyValue">The value for the 'serializedPropertyValue' parameter of the query.</param>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LookUpLojasVarejo"/> entities using the <see cref="GetLookUpLojasVarejo"/> operation.</returns>
        public EntityQuery<LookUpLojasVarejo> GetLookUpLojasVarejoQuery(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // All three values are added in a fixed order, but binding is by key, so the order
            // does not matter. Each key may be added only once, and adding a repeated key makes
            // Dictionary.Add throw.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("propertyName", propertyName);
            // The property value is passed as a serialized string rather than a typed object. The
            // caller must serialize it in the form the server expects for the named property.
            parameters.Add("serializedPropertyValue", serializedPropertyValue);
            // A lookup can be narrowed both by a property/value pair and by a serialized search at
            // once. Any of the three strings may be null, and null is sent as is.
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpLojasVarejoQuery", parameters);
            // This query is flagged with side effects and is composable like the entity-search
            // queries, so the lookup goes out as POST.
            return this.CreateQuery<LookUpLojasVarejo>("GetLookUpLojasVarejo", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetLookUpLojasVarejoByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="LookUpLojasVarejo"/> entities using the <see cref="GetLookUpLojasVarejoByEntitySearch"/> operation.</returns>
        public EntityQuery<LookUpLojasVarejo> GetLookUpLojasVarejoByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetLookUpLojasVarejoByEntitySearchQuery", parameters);
            // This is a lookup filtered only by a serialized search, without the property/value
            // pair of GetLookUpLojasVarejoQuery.
            return this.CreateQuery<LookUpLojasVarejo>("GetLookUpLojasVarejoByEntitySearch", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetMonitor"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Monitor"/> entities using the <see cref="GetMonitor"/> operation.</returns>
        public EntityQuery<Monitor> GetMonitorQuery()
        {
            this.ValidateMethod("GetMonitorQuery", null);
            // The unfiltered Monitor query is sent as POST, while
            // GetJsonMonitorNoAssociationsQuery for the same type may be sent as GET.
            return this.CreateQuery<Monitor>("GetMonitor", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetMonitorByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Monitor"/> entities using the <see cref="GetMonitorByEntitySearch"/> operation.</returns>
        public EntityQuery<Monitor> GetMonitorByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorByEntitySearchQuery", parameters);
            return this.CreateQuery<Monitor>("GetMonitorByEntitySearch", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetMonitorByEntitySearchId"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Monitor"/> entities using the <see cref="GetMonitorByEntitySearchId"/> operation.</returns>
        public EntityQuery<Monitor> GetMonitorByEntitySearchIdQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetMonitorByEntitySearchIdQuery", parameters);
            // This uses the saved-search-id pattern for Monitor.
            return this.CreateQuery<Monitor>("GetMonitorByEntitySearchId", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetMonitorByEntitySearchIdNoAssociations"/> query.
        /// </summary>
        /// <param name="entitySearchId">The value for the 'entitySearchId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Monitor"/> entities using the <see cref="GetMonitorByEntitySearchIdNoAssociations"/> operation.</returns>
        public EntityQuery<Monitor> GetMonitorByEntitySearchIdNoAssociationsQuery(Guid entitySearchId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetMonitorByEntitySearchIdNoAssociationsQuery", parameters);
            // This is the NoAssociations variant of the saved-search-id query for Monitor.
            return this.CreateQuery<Monitor>("GetMonitorByEntitySearchIdNoAssociations", parameters, true, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetMonitorByEntitySearchNoAssociations"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="Monitor"/> entities using the <see cref="GetMonitorByEntitySearchNoAssociations"/> operation.</returns>
        public EntityQuery<Monitor> GetMonitorByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorByEntitySearchNoAssociationsQuery", parameters);
            return this.CreateQuery<Monitor>("GetMonitorByEntitySearchNoAssociations", parameters, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetMonitorDetalhes"/> query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="MonitorDetalhes"/> entities using the <see cref="GetMonitorDetalhes"/> operation.</returns>
        public EntityQuery<MonitorDetalhes> GetMonitorDetalhesQuery()
        {
            this.ValidateMethod("GetMonitorDetalhesQuery", null);
            // The unfiltered MonitorDetalhes query is sent as POST.
            // GetJsonMonitorDetalhesNoAssociationsQuery covers the same type without the
            // side-effects flag.
            return this.CreateQuery<MonitorDetalhes>("GetMonitorDetalhes", null, true, true);
        }
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> instance that can be used to load entities using the <see cref="GetMonitorDetalhesByEntitySearch"/> query.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the 'serializedEntitySearch' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> instance that can be used to load <see cref="MonitorDetalhes"/> entities using the <see cref="GetMonitorDetalhesByEntitySearch"/> operation.</returns>
        public EntityQuery<MonitorDetalhes> GetMonitorDetalhesByEntitySearchQuery(string serializedEntitySearch)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetMonitorDetalhesByEntitySearchQuery", parameters);
            // This uses the serialized-search pattern for MonitorDetalhes. The caller may still
            // compose further operators, which the server applies after the search.
            return this.CreateQuery<MonitorDetalhes>("GetMonitorDetalhesByEntitySearch", parameters, true, true);
        }
        #endregion
    }
    #endregion
}
