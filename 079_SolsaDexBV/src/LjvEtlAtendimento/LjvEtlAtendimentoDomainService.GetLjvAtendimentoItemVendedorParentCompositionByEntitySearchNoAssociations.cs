/*
 * Builds a query that returns LJV_ATENDIMENTO_ITEM_VENDEDOR rows as
 * LjvAtendimentoItemVendedorParentComposition objects, filtered by a serialized entity-search list
 * and an optional second filter string. It checks authorization first, then turns the search list
 * into an Entity SQL where-string. Both filters share one ObjectParameter list. The where-string
 * is applied with a string-based Where, and an expression-tree projection copies two Guid keys
 * into each result. The returned IQueryable stays deferred until it is enumerated.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlAtendimento {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using SolsaDex.BM;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// Implementation of DomainService <see cref="LjvEtlAtendimentoDomainService"/>.
    /// Module="SolsaDex.BV.LjvEtlAtendimento".
    /// Not intended to be modified by developers.
    /// </summary>
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Returns LjvAtendimentoItemVendedor by entity search.
        /// </summary>
        /// <returns>Iqueryable as LjvAtendimentoItemVendedorParentComposition.</returns>
        /// <remarks>
        /// CustomAuthorization: LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute is specific to GetLjvAtendimentoItemVendedorParentCompositionByEntitySearchNoAssociations.
        /// </remarks>
        [LjvAtendimentoItemVendedorQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvAtendimentoItemVendedorParentComposition> GetLjvAtendimentoItemVendedorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            AuthorizationResult authorize_result;
            // The attribute check runs only when the instance is not yet marked secure and there
            // is no authorization context, no operation, or the current operation has another
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvAtendimentoItemVendedorParentCompositionByEntitySearchNoAssociations"))) {
                authorize_result = new LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A result other than Allowed throws a DomainException carrying its ErrorMessage,
                // so no query is built.
                if (authorize_result != AuthorizationResult.Allowed) throw new DomainException(authorize_result.ErrorMessage);
                // Marking the instance secure makes later calls on this same service instance skip
                // the check.
                this.IsSecure = true;
            }
            // An empty serialized string gives an empty search list instead of being deserialized.
            var ____path_serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                 new List<EntitySearch>() : 
                 SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var ____pathAndQuery_Where = string.Empty;
            var parameters___________________ = new List<ObjectParameter>();
            // The call returns nothing, so any effect of the excluded filters is on the list
            // passed in, and it must come before the list is mapped below.
            EntitySearch.AdjustExcludedFilters(____path_serializedEntitySearch, this.GetExcludedFilters());
            // The search list is remapped to this composition's keys, with the composition type
            // and the related Etl and entrega types passed in.
            List<EntitySearch> ____path_serializedEntitySearch_toLjvEtlAtendimentoItemVendedorParentComposition =
                EntitySearch.ReplaceParentCompositionDataKey(____path_serializedEntitySearch, "LJV_ATENDIMENTO", "LJV_ATENDIMENTO_ITEM_VENDEDOR", "LJV_ATENDIMENTO_VENDEDOR.LJV_ATENDIMENTO", typeof(global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedorParentComposition), typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl04_LjvAtendimentoPgto), typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl01_LjvAtendimentoItem), typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl05_LjvAtendimentoFidelidade), typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl06_LjvAtendimentoAcaoPromocao), typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl02_LjvAtendimentoDesconto), typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl07_LjvAtendimentoDocFiscal), typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl08_LjvAtendimentoAtributo), typeof(global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntrega));
            // The where-string is filled through ref, and the values it needs are appended to the
            // shared parameter list.
            ____path_serializedEntitySearch_toLjvEtlAtendimentoItemVendedorParentComposition.GetEntityQueryExpression(ref ____pathAndQuery_Where, parameters___________________);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The second filter adds its values to the same parameter list, so both filters'
                // parameters reach the single Where call.
                var ____query_jEntitySearch = 
                    Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters___________________);
                // The filters are joined with " And ": where "a" and filter "b" give "a And b",
                // and an empty where with "b" gives just "b".
                if (!____query_jEntitySearch.IsNullOrEmpty()) ____pathAndQuery_Where += (____pathAndQuery_Where.IsNullOrEmpty() ? "" : " And ") + ____query_jEntitySearch;
            }
            // With no filter at all, "true" keeps the predicate valid and matches every row.
            if (____pathAndQuery_Where.IsNullOrEmpty()) ____pathAndQuery_Where = "true";
            // The parameter array is taken only after both filters have added their values.
            IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR> ___linqQuery___Where_ =  DbContext.LJV_ATENDIMENTO_ITEM_VENDEDOR.Where(____pathAndQuery_Where, parameters___________________.ToArray ());
            {
                var parameter = System.Linq.Expressions.Expression.Parameter(typeof(LJV_ATENDIMENTO_ITEM_VENDEDOR), "entity0");
                // The tree equals selecting a new composition with IdAtendimentoItem set from
                // ID_ATENDIMENTO_ITEM and IdAtendimentoVendedor from ID_ATENDIMENTO_VENDEDOR. It
                // is built through the setter and getter methods, and the getters are looked up
                // among public and non-public instance members.
                var iQueryableResult = (IQueryable<global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedorParentComposition>)
                    System.Linq.Queryable.Select(___linqQuery___Where_ , System.Linq.Expressions.Expression.Lambda<Func<global::SolsaDex.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR, LjvAtendimentoItemVendedorParentComposition>>(
                                        System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedorParentComposition)), 
                                        System.Linq.Expressions.Expression.Bind(typeof(global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedorParentComposition).GetMethod("set_IdAtendimentoItem", new System.Type[] {typeof(System.Guid)}), System.Linq.Expressions.Expression.Property(parameter, typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR).GetMethod("get_ID_ATENDIMENTO_ITEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[0], null))), 
                                        System.Linq.Expressions.Expression.Bind(typeof(global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoItemVendedorParentComposition).GetMethod("set_IdAtendimentoVendedor", new System.Type[] {typeof(System.Guid)}), System.Linq.Expressions.Expression.Property(parameter, typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR).GetMethod("get_ID_ATENDIMENTO_VENDEDOR", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new System.Type[0], null)))), 
                                    parameter
                                    )
                );
            // Nothing has run against the database yet, because the query executes only when the
            // caller enumerates it.
            return iQueryableResult;
            }
        }
    }
}

#pragma warning restore 1591
