/*
 * Builds paged, filtered queries over salesperson-assignment rows for service records and for
 * service items, projecting them into the Etl03_LjvAtendimentoVendedor and
 * LjvAtendimentoItemVendedor result types. Each method first authorizes itself when needed. It
 * then turns a serialized EntitySearch list and an optional jEntitySearch expression into one
 * Entity SQL filter with a shared ObjectParameter list. It applies that filter to the DbContext
 * set, sorts the rows and slices them with Skip and Take. Both methods read and set the shared
 * IsSecure flag.
 */
using SolsaDex.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService,IDataServiceContext
    {
        [Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public System.Linq.IQueryable<Etl03_LjvAtendimentoVendedor> GetPagedEtl03_LjvAtendimentoVendedor(string serializedEntitySearch, System.Int32 skip, System.Int32 take, string jEntitySearch = "")
        {

            #region Authorization
            // The explicit check runs only when the instance is not yet secure and the current
            // service operation is not this method, for example when another server method calls
            // it directly.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedEtl03_LjvAtendimentoVendedor"))
            {
                AuthorizationResult authorizationResult = (new Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Setting IsSecure after a successful check makes later calls on this instance
                // skip authorization; a refusal throws DomainException with the attribute's
                // message.
                if (authorizationResult != AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); } IsSecure = true;
            }
            #endregion
            // The filter text starts empty and parameters starts as an empty list.
            // GetEntityQueryExpression fills both, and JExpressionToEntitySql adds to the same
            // list, so every placeholder used in the combined filter is passed to Where.
            System.String filterExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            //Deserializar filters para  entitySearchs
            var entitySearchs =
                ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);        
            //Aplicar regras de filtros excludente 
            //definido no método GetExcludedFilters para entitySearchs 
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());

            //Converter entitySearches em EntitySql,preenchendo a clausula where e a List de ObjectParameters correspondente.
            var entryListDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Etl03_LjvAtendimentoVendedor), true);
             DbContextExtensions.GetEntityQueryExpression(entryListDataKey, ref filterExpression, parameters);
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {              
                // A non-empty jExpression is joined with " And ", so a search filter "A" and a
                // jExpression "B" become "A And B". With no search filter, it is just "B".
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!ObjectExtension.IsNullOrEmpty(jExpression))
                    filterExpression += (ObjectExtension.IsNullOrEmpty(filterExpression) ? "" : " And ") + jExpression;
            }

            // When neither source produced a condition, "true" keeps the Where predicate valid and
            // matches every row.
            if (ObjectExtension.IsNullOrEmpty(filterExpression))
                filterExpression = "true";            

            // When HasGpeconControl is set, rows are kept only if the parent service record's
            // ID_GPECON equals the context's IdGpecon. Sorting by ID_ATENDIMENTO_VENDEDOR gives
            // paging a fixed row order.
            var query = from entity0 in DbContext.LJV_ATENDIMENTO_VENDEDOR
                          .Where(filterExpression, parameters.ToArray())
                        where
                            (!this.HasGpeconControl || (Int64?)entity0.LJV_ATENDIMENTO.ID_GPECON == (Int64?)this.DbContext.IdGpecon)
                        orderby
                            entity0.ID_ATENDIMENTO_VENDEDOR
                        select new Etl03_LjvAtendimentoVendedor
                        {
                            // The casts map the entity columns onto non-nullable Guid and Int32
                            // properties of the result type.
                            IdAtendimento = (Guid)entity0.LJV_ATENDIMENTO.ID_ATENDIMENTO,
                            IdAtendimentoVendedor = (Guid)entity0.ID_ATENDIMENTO_VENDEDOR,
                            IdVendedor = (Int32)entity0.ID_VENDEDOR
                        };

            // Paging is applied after sorting. With skip 20 and take 10, rows 21 to 30 of the
            // sorted set are returned, and the query is still deferred until it is enumerated.
            return query.Skip(skip).Take(take);
        }

        [LjvAtendimentoItemVendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public System.Linq.IQueryable<LjvAtendimentoItemVendedor> GetPagedLjvAtendimentoItemVendedor(String serializedEntitySearch, System.Int32 skip, System.Int32 take, string jEntitySearch = "")
        {

            #region Authorization
            // Uses the same authorization rule as the other method, keyed to this method's
            // operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvAtendimentoItemVendedor"))
            {
                AuthorizationResult authorizationResult = (new LjvAtendimentoItemVendedorQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) { throw new DomainException(authorizationResult.ErrorMessage); } IsSecure = true;
            }
            #endregion
            System.String filterExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            //Deserializar filters para  entitySearchs
            var entitySearchs =
                ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);        
            //Aplicar regras de filtros excludente 
            //definido no método GetExcludedFilters para entitySearchs 
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());

            //Converter entitySearches em EntitySql,preenchendo a clausula where e a List de ObjectParameters correspondente.
            var entryListDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvAtendimentoItemVendedor), true);
             DbContextExtensions.GetEntityQueryExpression(entryListDataKey, ref filterExpression, parameters);
            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {              
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!ObjectExtension.IsNullOrEmpty(jExpression))
                    filterExpression += (ObjectExtension.IsNullOrEmpty(filterExpression) ? "" : " And ") + jExpression;
            }

            if (ObjectExtension.IsNullOrEmpty(filterExpression))
                filterExpression = "true";            

            // This set has no IdGpecon restriction. Sorting by item and then by salesperson
            // assignment gives a deterministic order for the composite key, so consecutive pages
            // do not overlap.
            var query = from entity0 in DbContext.LJV_ATENDIMENTO_ITEM_VENDEDOR
                          .Where(filterExpression, parameters.ToArray())
                          .OrderBy(entity0 => entity0.ID_ATENDIMENTO_ITEM)
                          .ThenBy(entity0 => entity0.ID_ATENDIMENTO_VENDEDOR)
                        select new LjvAtendimentoItemVendedor
                        {
                            IdAtendimentoItem = (Guid)entity0.ID_ATENDIMENTO_ITEM,
                            IdAtendimentoVendedor = (Guid)entity0.ID_ATENDIMENTO_VENDEDOR
                        };

            // With take 0, the result is an empty sequence; the skip count is measured against the
            // two-key sort order.
            return query.Skip(skip).Take(take);
        }
    }
}
