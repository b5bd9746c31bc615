/*
 * Builds paged, filtered queries over the ECF reduction table and its payment table. Each method
 * runs an authorization check, deserializes a list of search criteria, drops excluded filters and
 * maps fields to filter data keys. It then turns the criteria into an Entity SQL predicate with
 * parameters and may AND in a second filter built from jEntitySearch. The rows are ordered by
 * primary key, projected to the DTO and paged with skip and take. The query is returned without
 * being executed, so filtering and paging happen only when the caller enumerates it.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;
using Beltaro.LinqExtensions.Dynamic;
using System.ComponentModel.DataAnnotations;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
        [LjvEcfReducaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvEcfReducao> GetPagedLjvEcfReducao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // The explicit check runs only when IsSecure is still false and the current operation
            // is not this method's own named operation.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvEcfReducao"))
            {
                var authorizationResult = new LjvEcfReducaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure stays true on this instance, so later calls to either paged query skip
                // the check.
                IsSecure = true;
            }

            // A null or empty string means no criteria, not an error.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityFilters = string.Empty;

            var entityParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var entitySearchToUse = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducao), true);

            // Appends predicate text to entityFilters and adds parameters to entityParameters. The
            // same list then goes to the jEntitySearch conversion, so both filters share one
            // parameter set.
            entitySearchToUse.GetEntityQueryExpression(ref entityFilters, entityParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterToMerge = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
                // Filters "A" and "B" merge to "A And B". With no first filter the result is just
                // "B".
                if (!filterToMerge.IsNullOrEmpty())
                    entityFilters += (entityFilters.IsNullOrEmpty() ? "" : " And ") + filterToMerge;
            }

            // When neither source produced a filter, the predicate "true" keeps Where valid and
            // matches every row.
            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // Skip needs an ordered source in LINQ to Entities, and ordering by ID_ECF_REDUCAO
            // keeps pages stable. For example, skip 20 and take 10 yields the 21st to 30th rows by
            // ID.
            var result = (DbContext.LJV_ECF_REDUCAO.Where(entityFilters, entityParameters.ToArray())).OrderBy(entity0 => entity0.ID_ECF_REDUCAO).Select(entity0 => new LjvEcfReducao { CcfCancelado = entity0.CCF_CANCELADO, CooFinal = entity0.COO_FINAL, CooInicial = entity0.COO_INICIAL, Cro = entity0.CRO, DataMovimento = entity0.DATA_MOVIMENTO, GnfCancelado = entity0.GNF_CANCELADO, GtFinal = entity0.GT_FINAL, GtInicial = entity0.GT_INICIAL, IdEcfReducao = entity0.ID_ECF_REDUCAO, LxOrigemMovimento = entity0.LX_ORIGEM_MOVIMENTO, LxStatusRegistro = entity0.LX_STATUS_REGISTRO, Obs = entity0.OBS, ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, ValorVendaLiquida = entity0.VALOR_VENDA_LIQUIDA }).Skip(skip).Take(take);

            return result;

        }

        [LjvEcfReducaoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvEcfReducaoPgto> GetPagedLjvEcfReducaoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // Same one-time check as the reduction query, matched against this method's operation
            // name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvEcfReducaoPgto"))
            {
                var authorizationResult = new LjvEcfReducaoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityFilters = string.Empty;

            var entityParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var entitySearchToUse = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoPgto), true);

            entitySearchToUse.GetEntityQueryExpression(ref entityFilters, entityParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterToMerge = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParameters);
                if (!filterToMerge.IsNullOrEmpty())
                    entityFilters += (entityFilters.IsNullOrEmpty() ? "" : " And ") + filterToMerge;
            }

            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // Each payment is paired with its parent reduction so IdEcfReducao comes from the
            // navigation property. Rows are ordered by ID_REDUCAO_PGTO before paging.
            var result = (DbContext.LJV_ECF_REDUCAO_PGTO.Where(entityFilters, entityParameters.ToArray())).Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.LJV_ECF_REDUCAO }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_REDUCAO_PGTO).Select(h__TransparentIdentifier0 => new LjvEcfReducaoPgto { DescPgto = h__TransparentIdentifier0.entity0.DESC_PGTO, IdEcfReducao = h__TransparentIdentifier0.entity0Al1.ID_ECF_REDUCAO, IdReducaoPgto = h__TransparentIdentifier0.entity0.ID_REDUCAO_PGTO, SeqPgto = h__TransparentIdentifier0.entity0.SEQ_PGTO, ValorPgto = h__TransparentIdentifier0.entity0.VALOR_PGTO }).Skip(skip).Take(take);

            return result;
        }


    }
}
