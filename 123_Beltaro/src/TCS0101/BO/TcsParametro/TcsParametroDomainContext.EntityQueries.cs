namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// The TcsParametroDomainContext is the strongly-typed proxy representation of the server-side
    /// ProcessorOverviewTcsParametroDomainService class.
    /// </summary>
    public sealed partial class TcsParametroDomainContext : DomainContext
    {
        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroChaveSelecao entity without related associations.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroChaveSelecao}" />
        /// </returns>
        public EntityQuery<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoNoAssociationsQuery()
        {
            // ValidateMethod takes the client method name, with its "Query" suffix, while
            // CreateQuery takes the server operation name without it. Renaming either string alone
            // breaks validation or the request.
            this.ValidateMethod("GetTcsParametroChaveSelecaoNoAssociationsQuery", null);
            // The final two flags are hasSideEffects and isComposable. Because isComposable is
            // true, any Where, OrderBy, Skip or Take the caller adds to the returned EntityQuery
            // is serialized and applied on the server. Because hasSideEffects is true, the query
            // is sent as a POST.
            return base.CreateQuery<TcsParametroChaveSelecao>("GetTcsParametroChaveSelecaoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroChaveSelecaoP entity.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroChaveSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPQuery()
        {
            this.ValidateMethod("GetTcsParametroChaveSelecaoPQuery", null);
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetTcsParametroChaveSelecaoP", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroChaveSelecaoP entity.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroChaveSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByEntitySearchQuery(string serializedEntitySearch)
        {
            // The parameter dictionary is built fresh on each call, so the returned query never
            // shares state with another call. Dictionary.Add would throw on a repeated key, so
            // each parameter name is added once.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // The key must equal the server parameter name. A null string is still added and
            // reaches validation, which decides whether null is acceptable.
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            // Validation happens synchronously here. A failing argument throws before any query
            // object is created or any request is sent.
            this.ValidateMethod("GetTcsParametroChaveSelecaoPByEntitySearchQuery", paramValues);
            // This query is composable, so paging and sorting added by the caller combine with the
            // saved-search filter carried in the serialized string.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetTcsParametroChaveSelecaoPByEntitySearch", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroChaveSelecaoP entity.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroChaveSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            // The Guid is boxed into the dictionary as a value type and is always present, so
            // validation never sees a null here.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroChaveSelecaoPByEntitySearchIdQuery", paramValues);
            // This filters by a saved search the server already knows. The identifier is expected
            // to have been registered through AddEntitySearchId first.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetTcsParametroChaveSelecaoPByEntitySearchId", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroChaveSelecaoP entity without related
        /// associations.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroChaveSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroChaveSelecaoPByEntitySearchIdNoAssociationsQuery", paramValues);
            // The NoAssociations variant loads only the entity itself, so navigation properties
            // stay unloaded on the client until fetched separately.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetTcsParametroChaveSelecaoPByEntitySearchIdNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroChaveSelecaoP entity without related
        /// associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroChaveSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroChaveSelecaoPByEntitySearchNoAssociationsQuery", paramValues);
            // This is the same serialized-search filtering as
            // GetTcsParametroChaveSelecaoPByEntitySearch, but without related associations.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetTcsParametroChaveSelecaoPByEntitySearchNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroChaveSelecaoP entity without related
        /// associations.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroChaveSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsParametroChaveSelecaoPNoAssociationsQuery", null);
            // This queries without parameters, so null is passed instead of an empty dictionary.
            // Server-side filtering then comes only from what the caller composes onto the query.
            return base.CreateQuery<TcsParametroChaveSelecaoP>("GetTcsParametroChaveSelecaoPNoAssociations", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametro entity without related associations.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametro}" />
        /// </returns>
        public EntityQuery<TcsParametro> GetTcsParametroNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsParametroNoAssociationsQuery", null);
            // This is the only TcsParametro query in this context. Filtered counts for
            // TcsParametro come from GetTcsParametroCounting instead.
            return base.CreateQuery<TcsParametro>("GetTcsParametroNoAssociations", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecao entity.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecao}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoQuery()
        {
            this.ValidateMethod("GetTcsParametroTabelaSelecaoQuery", null);
            // This returns all TcsParametroTabelaSelecao records, limited only by any Take or
            // Where the caller composes.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetTcsParametroTabelaSelecao", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecao entity.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecao}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoByEntitySearchQuery", paramValues);
            // This filters through the serialized search string. The query stays composable, so
            // the caller's extra operators are applied after the server filter.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetTcsParametroTabelaSelecaoByEntitySearch", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecao entity.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecao}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoByEntitySearchIdQuery", paramValues);
            // This relies on an identifier that was registered earlier through AddEntitySearchId.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetTcsParametroTabelaSelecaoByEntitySearchId", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecao entity without related
        /// associations.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecao}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoByEntitySearchIdNoAssociationsQuery", paramValues);
            // The associations are omitted to keep the result to the entity itself.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetTcsParametroTabelaSelecaoByEntitySearchIdNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecao entity without related
        /// associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecao}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoByEntitySearchNoAssociationsQuery", paramValues);
            // This is the serialized-search variant without associations.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetTcsParametroTabelaSelecaoByEntitySearchNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecao entity without related
        /// associations.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecao}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsParametroTabelaSelecaoNoAssociationsQuery", null);
            // This is the parameterless variant without associations, so null is passed for the
            // parameters.
            return base.CreateQuery<TcsParametroTabelaSelecao>("GetTcsParametroTabelaSelecaoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecaoP entity.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPQuery()
        {
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPQuery", null);
            // This queries TcsParametroTabelaSelecaoP with no filter. It follows the same flag
            // pattern as the other queries, composable and sent as a POST.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetTcsParametroTabelaSelecaoP", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecaoP entity.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPByEntitySearchQuery", paramValues);
            // This filters TcsParametroTabelaSelecaoP through the serialized search string.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetTcsParametroTabelaSelecaoPByEntitySearch", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecaoP entity.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPByEntitySearchIdQuery", paramValues);
            // This filters TcsParametroTabelaSelecaoP by a registered search identifier.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetTcsParametroTabelaSelecaoPByEntitySearchId", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecaoP entity without related
        /// associations.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPByEntitySearchIdNoAssociationsQuery", paramValues);
            // This filters by a registered search identifier and omits associations.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetTcsParametroTabelaSelecaoPByEntitySearchIdNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecaoP entity without related
        /// associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPByEntitySearchNoAssociationsQuery", paramValues);
            // This filters through the serialized search string and omits associations.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetTcsParametroTabelaSelecaoPByEntitySearchNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroTabelaSelecaoP entity without related
        /// associations.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroTabelaSelecaoP}" />
        /// </returns>
        public EntityQuery<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsParametroTabelaSelecaoPNoAssociationsQuery", null);
            // This is the parameterless TcsParametroTabelaSelecaoP query without associations.
            return base.CreateQuery<TcsParametroTabelaSelecaoP>("GetTcsParametroTabelaSelecaoPNoAssociations", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValor entity.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValor}" />
        /// </returns>
        public EntityQuery<TcsParametroValor> GetTcsParametroValorQuery()
        {
            this.ValidateMethod("GetTcsParametroValorQuery", null);
            // This queries TcsParametroValor with no filter. Its filtered count comes from
            // GetParametroValorCounting, whose name lacks the Tcs prefix.
            return base.CreateQuery<TcsParametroValor>("GetTcsParametroValor", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValor entity.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValor}" />
        /// </returns>
        public EntityQuery<TcsParametroValor> GetTcsParametroValorByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorByEntitySearchQuery", paramValues);
            // This filters values through the serialized search. Use the same string with
            // GetParametroValorCounting so that the count matches the rows loaded.
            return base.CreateQuery<TcsParametroValor>("GetTcsParametroValorByEntitySearch", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValor entity.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValor}" />
        /// </returns>
        public EntityQuery<TcsParametroValor> GetTcsParametroValorByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroValorByEntitySearchIdQuery", paramValues);
            // This filters values by a registered search identifier.
            return base.CreateQuery<TcsParametroValor>("GetTcsParametroValorByEntitySearchId", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValor entity without related
        /// associations.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValor}" />
        /// </returns>
        public EntityQuery<TcsParametroValor> GetTcsParametroValorByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroValorByEntitySearchIdNoAssociationsQuery", paramValues);
            // This filters values by a registered search identifier and omits associations.
            return base.CreateQuery<TcsParametroValor>("GetTcsParametroValorByEntitySearchIdNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValor entity without related
        /// associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValor}" />
        /// </returns>
        public EntityQuery<TcsParametroValor> GetTcsParametroValorByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorByEntitySearchNoAssociationsQuery", paramValues);
            // This filters values through the serialized search and omits associations.
            return base.CreateQuery<TcsParametroValor>("GetTcsParametroValorByEntitySearchNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValor entity without related
        /// associations.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValor}" />
        /// </returns>
        public EntityQuery<TcsParametroValor> GetTcsParametroValorNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsParametroValorNoAssociationsQuery", null);
            // This is the parameterless value query without associations.
            return base.CreateQuery<TcsParametroValor>("GetTcsParametroValorNoAssociations", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValorVariacao entity.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValorVariacao}" />
        /// </returns>
        public EntityQuery<TcsParametroValorVariacao> GetTcsParametroValorVariacaoQuery()
        {
            this.ValidateMethod("GetTcsParametroValorVariacaoQuery", null);
            // This queries TcsParametroValorVariacao with no filter.
            return base.CreateQuery<TcsParametroValorVariacao>("GetTcsParametroValorVariacao", null, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValorVariacao entity.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValorVariacao}" />
        /// </returns>
        public EntityQuery<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByEntitySearchQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorVariacaoByEntitySearchQuery", paramValues);
            // This filters variations through the serialized search string.
            return base.CreateQuery<TcsParametroValorVariacao>("GetTcsParametroValorVariacaoByEntitySearch", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValorVariacao entity.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValorVariacao}" />
        /// </returns>
        public EntityQuery<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByEntitySearchIdQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroValorVariacaoByEntitySearchIdQuery", paramValues);
            // This filters variations by a registered search identifier.
            return base.CreateQuery<TcsParametroValorVariacao>("GetTcsParametroValorVariacaoByEntitySearchId", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValorVariacao entity without related
        /// associations.
        /// </summary>
        /// <param name="entitySearchId">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValorVariacao}" />
        /// </returns>
        public EntityQuery<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByEntitySearchIdNoAssociationsQuery(System.Guid entitySearchId)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            this.ValidateMethod("GetTcsParametroValorVariacaoByEntitySearchIdNoAssociationsQuery", paramValues);
            // This filters variations by a registered search identifier and omits associations.
            return base.CreateQuery<TcsParametroValorVariacao>("GetTcsParametroValorVariacaoByEntitySearchIdNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValorVariacao entity without related
        /// associations.
        /// </summary>
        /// <param name="serializedEntitySearch">The context the query needs to filter/sort/page by.</param>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValorVariacao}" />
        /// </returns>
        public EntityQuery<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByEntitySearchNoAssociationsQuery(string serializedEntitySearch)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroValorVariacaoByEntitySearchNoAssociationsQuery", paramValues);
            // This filters variations through the serialized search and omits associations.
            return base.CreateQuery<TcsParametroValorVariacao>("GetTcsParametroValorVariacaoByEntitySearchNoAssociations", paramValues, true, true);
        }

        /// <summary>
        /// Defines a query to retrieve instances of the ProcessorOverviewTcsParametroDomainService.TcsParametroValorVariacao entity without related
        /// associations.
        /// </summary>
        /// <returns>
        /// Returns an <see cref="EntityQuery{TcsParametroValorVariacao}" />
        /// </returns>
        public EntityQuery<TcsParametroValorVariacao> GetTcsParametroValorVariacaoNoAssociationsQuery()
        {
            this.ValidateMethod("GetTcsParametroValorVariacaoNoAssociationsQuery", null);
            // This is the parameterless variation query without associations.
            return base.CreateQuery<TcsParametroValorVariacao>("GetTcsParametroValorVariacaoNoAssociations", null, true, true);
        }

        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the entitySearchId parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the searchDefinition parameter of the operation.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">The user-defined asynchronous state passed to the <paramref name="callback" /> method. May be null.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation" /> object used to monitor the current operation.
        /// </returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition, Action<InvokeOperation> callback, object userState)
        {
            // The saved-search registration sends both the identifier and its definition. The keys
            // must match the server parameter names exactly, because the framework binds by name.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            paramValues.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", paramValues);
            // The operation returns nothing, so the return type is typeof(void). The caller can
            // still watch HasError and Completed on the returned InvokeOperation. The true flag
            // marks the call as changing server state, so it is sent as a POST.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), paramValues, true, callback, userState);
        }

        /// <summary>
        /// Invokes the AddEntitySearchId operation.
        /// </summary>
        /// <param name="entitySearchId">The value for the entitySearchId parameter of the operation.</param>
        /// <param name="searchDefinition">The value for the searchDefinition parameter of the operation.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation" /> object used to monitor the current operation.
        /// </returns>
        public InvokeOperation AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // This overload sends the same two values as the callback overload above but passes
            // null for the callback and userState. The caller must then watch the returned
            // InvokeOperation to learn the outcome.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entitySearchId", entitySearchId);
            paramValues.Add("searchDefinition", searchDefinition);
            this.ValidateMethod("AddEntitySearchId", paramValues);
            // A null callback is allowed. Completion and errors are then reported only through the
            // returned operation's properties and Completed event.
            return this.InvokeOperation("AddEntitySearchId", typeof(void), paramValues, true, null, null);
        }

        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        /// <param name="entityName">The value for the entityName parameter of the operation.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">The user-defined asynchronous state passed to the <paramref name="callback" /> method. May be null.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{String}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // The entityName value is sent as given. Validation decides whether null or an empty
            // name is accepted before any request goes out.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entityName", entityName);
            this.ValidateMethod("GetJsonMetaData", paramValues);
            // GetJsonMetaData passes false for hasSideEffects, while GetMetaData below passes
            // true. The framework uses that flag to choose the HTTP verb and whether the request
            // may be cached: false allows a GET, and true forces a POST. The flag must match the
            // server operation's declaration, or the request fails.
            return this.InvokeOperation<string>("GetJsonMetaData", typeof(string), paramValues, false, callback, userState);
        }

        /// <summary>
        /// Invokes the GetJsonMetaData operation.
        /// </summary>
        /// <param name="entityName">The value for the entityName parameter of the operation.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{String}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<string> GetJsonMetaData(string entityName)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entityName", entityName);
            // Validation runs before the request for the callback-free overload too, so both
            // GetJsonMetaData overloads reject the same bad arguments the same way.
            this.ValidateMethod("GetJsonMetaData", paramValues);
            // The non-generic InvokeOperation overload is called here, and its result is cast to
            // InvokeOperation<string>. The cast depends on the return type argument being
            // typeof(string), because the framework builds the operation object from that type. If
            // the two types disagree, the cast throws InvalidCastException at call time, not when
            // the server replies.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetJsonMetaData", typeof(string), paramValues, false, null, null)));
        }

        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        /// <param name="entityName">The value for the entityName parameter of the operation.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">The user-defined asynchronous state passed to the <paramref name="callback" /> method. May be null.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{String}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<string> GetMetaData(string entityName, Action<InvokeOperation<string>> callback, object userState)
        {
            // The parameters are the same as for GetJsonMetaData. Only the operation name and the
            // side-effect flag differ.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", paramValues);
            // This uses true for hasSideEffects, unlike GetJsonMetaData, so the metadata request
            // goes out as a POST and is not served from a cache. Keep the flag in step with the
            // server declaration.
            return this.InvokeOperation<string>("GetMetaData", typeof(string), paramValues, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMetaData operation.
        /// </summary>
        /// <param name="entityName">The value for the entityName parameter of the operation.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{String}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<string> GetMetaData(string entityName)
        {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("entityName", entityName);
            this.ValidateMethod("GetMetaData", paramValues);
            // As with GetJsonMetaData, the cast to InvokeOperation<string> relies on
            // typeof(string) being passed as the return type just before it.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMetaData", typeof(string), paramValues, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetParametroValorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">The user-defined asynchronous state passed to the <paramref name="callback" /> method. May be null.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetParametroValorCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // The operation name drops the Tcs prefix that the other counting operations use. The
            // string must match the server name exactly as it is written here.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetParametroValorCounting", paramValues);
            // Counting is a separate invoke operation, not part of the entity query. A paging
            // client can fetch the total independently. For example, a total of 250 with a page
            // size of 50 gives 5 pages.
            return this.InvokeOperation<int>("GetParametroValorCounting", typeof(int), paramValues, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetParametroValorCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetParametroValorCounting(string serializedEntitySearch)
        {
            // This overload builds the same dictionary as the callback overload, so both are
            // validated identically.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetParametroValorCounting", paramValues);
            // The cast to InvokeOperation<int> relies on typeof(int) being passed as the return
            // type. Until the operation completes, Value holds default(int), which is 0, so a 0
            // read early does not mean an empty result.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetParametroValorCounting", typeof(int), paramValues, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetTcsParametroChaveSelecaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">The user-defined asynchronous state passed to the <paramref name="callback" /> method. May be null.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetTcsParametroChaveSelecaoCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // Counting takes only the serialized form of the search and has no identifier variant,
            // so a saved search must be sent by its definition.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroChaveSelecaoCounting", paramValues);
            // This counts TcsParametroChaveSelecao records for a serialized search. It is the only
            // server call in this context that touches that entity with a filter.
            return this.InvokeOperation<int>("GetTcsParametroChaveSelecaoCounting", typeof(int), paramValues, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsParametroChaveSelecaoCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetTcsParametroChaveSelecaoCounting(string serializedEntitySearch)
        {
            // This overload sends no callback, so the outcome is reported only through the
            // returned operation.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroChaveSelecaoCounting", paramValues);
            // Value is 0 until the operation completes. Check IsComplete and HasError before
            // trusting the count.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsParametroChaveSelecaoCounting", typeof(int), paramValues, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetTcsParametroChaveSelecaoPCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">The user-defined asynchronous state passed to the <paramref name="callback" /> method. May be null.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetTcsParametroChaveSelecaoPCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // The parameter key must be "serializedEntitySearch" to bind to the server operation.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroChaveSelecaoPCounting", paramValues);
            // This counts TcsParametroChaveSelecaoP records. Pass the same serialized search used
            // for the matching ByEntitySearch query so that page totals agree.
            return this.InvokeOperation<int>("GetTcsParametroChaveSelecaoPCounting", typeof(int), paramValues, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsParametroChaveSelecaoPCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetTcsParametroChaveSelecaoPCounting(string serializedEntitySearch)
        {
            // This overload sends no callback, so the outcome is reported only through the
            // returned operation.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroChaveSelecaoPCounting", paramValues);
            // The cast depends on typeof(int) matching the generic argument.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsParametroChaveSelecaoPCounting", typeof(int), paramValues, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetTcsParametroCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">The user-defined asynchronous state passed to the <paramref name="callback" /> method. May be null.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetTcsParametroCounting(string serializedEntitySearch, Action<InvokeOperation<int>> callback, object userState)
        {
            // A null search string is passed through to validation unchanged.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroCounting", paramValues);
            // This counts TcsParametro records for a serialized search. It is sent with
            // hasSideEffects true, so it goes out as a POST.
            return this.InvokeOperation<int>("GetTcsParametroCounting", typeof(int), paramValues, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTcsParametroCounting operation.
        /// </summary>
        /// <param name="serializedEntitySearch">The value for the serializedEntitySearch parameter of the operation.</param>
        /// <returns>
        /// Returns an <see cref="InvokeOperation{Int32}" /> object used to monitor the current operation and to provide the results.
        /// </returns>
        public InvokeOperation<int> GetTcsParametroCounting(string serializedEntitySearch)
        {
            // This overload sends no callback, so the outcome is reported only through the
            // returned operation.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("serializedEntitySearch", serializedEntitySearch);
            this.ValidateMethod("GetTcsParametroCounting", paramValues);
            // With no callback, the caller reads the count from Value after Completed fires.
            // Before that, Value is 0.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTcsParametroCounting", typeof(int), paramValues, true, null, null)));
        }
    }
}
