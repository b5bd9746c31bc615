using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Diagnostics.CodeAnalysis;
using SolsaDex.BM;using Beltaro.Tools;
using Beltaro.Data;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        #region Custom Methods

        /// <summary>
        /// Return an IQueryable out of an entity query filter
        /// </summary>
        /// <remarks>
        /// The query string is made out using either a list of EntitySearch or a JExpression
        /// , so the IQueryable returned is not exactly the same as the DbSet queries used for
        /// the RIA Services methods (GetQueryName), but is quite similar, being filterable and
        /// sortable either by entity fields or related entity fields.
        /// 
        /// Other info about this method: 
        /// Serialized/Json - data parsed from the client.
        /// Passing null for EntitySearch might return all the entities for the database context
        /// Pass an empty/null serializedEntitySearch and/or jEntitySearch when a usage like:
        /// xpto.USUARIO.Where(USUARIO u=> (authenticatedAtPuzzledQuery))
        /// </remarks>
        [Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedorByEntitySearch(
            string serializedEntitySearch,
            string jEntitySearch = "")
        {
            // Authorization runs here only when the attribute check has not already covered this
            // call: either IsSecure is already set, or RIA Services invoked this exact operation
            // with a context, in which case the method attribute was enforced by the host. Direct
            // server-side calls fall through and are checked explicitly.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetEtl03_LjvAtendimentoVendedorByEntitySearch"))
            {
                // A denied result raises a DomainException carrying the attribute's message, so no
                // query is built for an unauthorized caller.
                var authorizationResult = new Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            
            
                // Marks the service instance as authorized so later calls on the same instance
                // skip the check; this flag is never reset in this method.
                IsSecure = true;
            }
            
            // Json-deserialize the EntitySearch list from serializedEntitySearch
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Instantiates an empty string to store the entity query filter
            string entityQuery = string.Empty;

            // Shared by the EntitySearch and JExpression builders so both filters bind their
            // values as named parameters in one list, passed together to Where below.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // Adjust excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            // Convert the field names to filter data keys
            List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Etl03_LjvAtendimentoVendedor), true);

            // Make out the entity query from the entity filters
            DbContextExtensions.GetEntityQueryExpression(normalizedEntitySearchList, ref entityQuery, objectParameterList, "", "it", 0);

            // Translates the JExpression into EntitySql string
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JExpression is translated against the model returned by GetEDM() and may
                // append more parameters to the same list.
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameterList);

                // Joined with " And " only when both parts are present, so neither filter can
                // replace the other; an empty translation adds nothing.
                if (!jFilter.IsNullOrEmpty())
                    entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // With no filters at all the Entity SQL predicate becomes "true", so an empty search
            // returns every row allowed by the group check.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // The group filter is applied to the linked LJV_ATENDIMENTO row after the caller's
            // filter, so no search string can widen the result past the caller's ID_GPECON when
            // HasGpeconControl is set; when it is not set, every group is returned.
            var query =  DbContext.LJV_ATENDIMENTO_VENDEDOR.Where(entityQuery, objectParameterList.ToArray())
                .Select(entity0 => new
                                   {
                                       entity0,
                                       entity0Al1 = entity0.LJV_ATENDIMENTO,
                                   })
                                   .Where(h__TransparentIdentifier0 => !HasGpeconControl || h__TransparentIdentifier0.entity0Al1.ID_GPECON == this.DbContext.IdGpecon)
                   .Select(h__TransparentIdentifier0 => new Etl03_LjvAtendimentoVendedor
                          {
                              IdAtendimento = h__TransparentIdentifier0.entity0Al1.ID_ATENDIMENTO,
                              IdAtendimentoVendedor = h__TransparentIdentifier0.entity0.ID_ATENDIMENTO_VENDEDOR,
                              IdVendedor = h__TransparentIdentifier0.entity0.ID_VENDEDOR,
                              LjvAtendimentoItemVendedorList = h__TransparentIdentifier0.entity0.LJV_ATENDIMENTO_ITEM_VENDEDOR_LISTA.Select(entity1 => new LjvAtendimentoItemVendedor
                                                                                                                                                                        {
                                                                                                                                                                            IdAtendimentoItem = entity1.ID_ATENDIMENTO_ITEM,
                                                                                                                                                                            IdAtendimentoVendedor = entity1.ID_ATENDIMENTO_VENDEDOR,
                                                                                                                                                                        })
                          });
        
            // Returned unexecuted; callers can still filter, sort or page it and it runs when
            // enumerated.
            return query;
}

        /// <summary>
        /// Return an IQueryable out of an entity query filter
        /// </summary>
        /// <remarks>
        /// The query string is made out using either a list of EntitySearch or a JExpression
        /// , so the IQueryable returned is not exactly the same as the DbSet queries used for
        /// the RIA Services methods (GetQueryName), but is quite similar, being filterable and
        /// sortable either by entity fields or related entity fields.
        /// 
        /// Other info about this method: 
        /// Serialized/Json - data parsed from the client.
        /// Passing null for EntitySearch might return all the entities for the database context
        /// Pass an empty/null serializedEntitySearch and/or jEntitySearch when a usage like:
        /// xpto.USUARIO.Where(USUARIO u=> (authenticatedAtPuzzledQuery))
        /// </remarks>
        [LjvAtendimentoItemVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedorByEntitySearch(
            string serializedEntitySearch,
            string jEntitySearch = "")
        {
            // Same rule as the attendance query: the explicit check is skipped only when already
            // secured or when the host is running this named operation with a context.
            if (!IsSecure
                && (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ServiceContext.Operation.Name != "GetLjvAtendimentoItemVendedorByEntitySearch"))
            {
                var authorizationResult = new LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
            
            
                // Marks the instance as authorized for later calls on it.
                IsSecure = true;
            }
            
            // Json-deserialize the EntitySearch list from serializedEntitySearch
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Instantiates an empty string to store the entity query filter
            string entityQuery = string.Empty;

            // Holds the parameters of both the EntitySearch and the JExpression filters.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // Adjust excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            // Convert the field names to filter data keys
            List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvAtendimentoItemVendedor), true);

            // Make out the entity query from the entity filters
            DbContextExtensions.GetEntityQueryExpression(normalizedEntitySearchList, ref entityQuery, objectParameterList, "", "it", 0);

            // Translates the JExpression into EntitySql string
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameterList);

                // Combined with " And " only when both filters produced text.
                if (!jFilter.IsNullOrEmpty())
                    entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // No filters yields "true", returning all item rows.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // This query has no ID_GPECON check, so rows are limited only by the caller's filters
            // and the authorization above.
            var query =  DbContext.LJV_ATENDIMENTO_ITEM_VENDEDOR.Where(entityQuery, objectParameterList.ToArray())
                                  .Select(entity0 => new LjvAtendimentoItemVendedor
                          {
                              IdAtendimentoItem = entity0.ID_ATENDIMENTO_ITEM,
                              IdAtendimentoVendedor = entity0.ID_ATENDIMENTO_VENDEDOR,
                          });
        
            // Returned unexecuted for further composition by the caller.
            return query;
}
        
        #endregion
    }
}
