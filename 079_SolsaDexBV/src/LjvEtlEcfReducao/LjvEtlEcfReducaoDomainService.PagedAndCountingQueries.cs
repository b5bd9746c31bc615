/*
 * Builds Entity Framework queries over the reduction tables: one paged query that returns
 * projected LjvEcfReducaoGerencial rows, and five methods that count rows. Every method takes a
 * serialized list of EntitySearch filters, adjusts it with GetExcludedFilters, maps its fields to
 * filter keys for the target type, and turns it into a where predicate plus an ObjectParameter
 * list. An empty predicate becomes "true", so Where always receives valid text. Only the paged
 * query checks authorization, tracked through the shared IsSecure flag, and only it accepts an
 * extra JSON filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition.Hosting;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlEcfReducao;

#region LjvEcfReducaoGerencial

public partial class LjvEtlEcfReducaoDomainService
{
    #region Queries

    /// <summary>
    /// Returns one page of gerencial rows, ordered by ID, as a deferred IQueryable that runs when
    /// the caller enumerates it.
    /// </summary>
    [LjvEcfReducaoGerencialQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<LjvEcfReducaoGerencial> GetPagedLjvEcfReducaoGerencial(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
    {
        // The explicit check is skipped when IsSecure is already set or when the current service
        // operation is this method. Other call paths run the attribute's Authorize directly,
        // including those where AuthorizationContext, ServiceContext or its Operation is null.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvEcfReducaoGerencial"))
        {
            var authorizationResult = (new LjvEcfReducaoGerencialQueryCustomAuthorizationAutoAttribute()).Authorize(this);
            // Any result other than Allowed throws before a query is built, carrying the
            // attribute's error message.
            if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
            // Later calls on the same service instance skip the check.
            IsSecure = true;
        }

        // A null or empty string gives an empty filter list, which leads to the "true" predicate
        // below.
        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string wherePredicate = String.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        
        // Excluded filters are adjusted first, so field-to-key mapping sees the final filter list.
        // GetEntityQueryExpression then writes the predicate through ref and appends its
        // parameters.
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> excludedFilterParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoGerencial), true);
        excludedFilterParsed.GetEntityQueryExpression(ref wherePredicate, parameters);

        if (!jEntitySearch.IsNullOrEmpty())
        {
            // The JSON filter adds its own parameters to the same list, so both predicate parts
            // share one parameter array.
            var filter = EntityFilterHelper.JExpressionToEntitySql(DbContext, jEntitySearch, parameters);

            // " And " is inserted only between two non-empty parts. For example, "A" plus "B"
            // gives "A And B", while an empty predicate plus "B" gives "B".
            if (!filter.IsNullOrEmpty())
                wherePredicate += (wherePredicate.IsNullOrEmpty() ? "" : " And ") + filter;
        }

        if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
        var query = DbContext.LJV_ECF_REDUCAO_GERENCIAL.Where(wherePredicate, parameters.ToArray());

        #region < mergeData: true, configuration: [DataSampleConfiguration], template: DataSourceQuery_MergeData.t4 >

        // Pairs each row with its LJV_ECF_REDUCAO parent, because IdEcfReducao below is read from
        // the parent.
        var mergeResult = from entity0 in query
                          select new { entity0, entity0Al1 = entity0.LJV_ECF_REDUCAO };

        #endregion < mergeData template: DataSourceQuery_MergeData.t4 >

        // Ordering by ID before Skip and Take keeps pages consistent. For example, skip 20 and
        // take 10 return the 21st to 30th rows by ID.
        var queryResult = mergeResult.OrderBy(merged => merged.entity0.ID_REDUCAO_GERENCIAL)
                        .Select(merged => new LjvEcfReducaoGerencial()
                        {
                        
                            ContadorGerencial = merged.entity0.CONTADOR_GERENCIAL,
                            DescGerencial = merged.entity0.DESC_GERENCIAL,
                            IdEcfReducao = merged.entity0Al1.ID_ECF_REDUCAO,
                            IdReducaoGerencial = merged.entity0.ID_REDUCAO_GERENCIAL,
                            SeqGerencial = merged.entity0.SEQ_GERENCIAL
                        }).Skip(skip).Take(take);

        return queryResult;
    }

    /// <summary>
    /// Counts LJV_ECF_REDUCAO rows matching the serialized filters. Count runs the query at once,
    /// unlike the deferred paged query.
    /// </summary>
    [Ignore]
    public int GetLjvEcfReducaoCounting(String serializedEntitySearch)
    {
        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string wherePredicate = String.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        // The type passed here decides which field mapping applies. It must match the table
        // queried below.
        List<EntitySearch> excludedFilterParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducao), true);
        excludedFilterParsed.GetEntityQueryExpression(ref wherePredicate, parameters);

        if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
        var query = DbContext.LJV_ECF_REDUCAO.Where(wherePredicate, parameters.ToArray());

        // Each matching row is projected to the constant 1, so the count is the number of filtered
        // rows.
        var counting = query.Select(entity => 1).Count();
        return counting;
    }

    /// <summary>
    /// Counts LJV_ECF_REDUCAO_PGTO rows with the same filter steps, mapped against
    /// LjvEcfReducaoPgto.
    /// </summary>
    [Ignore]
    public int GetLjvEcfReducaoPgtoCounting(String serializedEntitySearch)
    {
        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string wherePredicate = String.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> excludedFilterParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoPgto), true);
        excludedFilterParsed.GetEntityQueryExpression(ref wherePredicate, parameters);

        if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
        var query = DbContext.LJV_ECF_REDUCAO_PGTO.Where(wherePredicate, parameters.ToArray());

        // The row is paired with its LJV_ECF_REDUCAO parent and then projected to 1 before
        // counting.
        var counting = query.Select(entity => new
        {
            entity,
            entityAl1 = entity.LJV_ECF_REDUCAO
        }).Select(merged => 1).Count();
        return counting;
    }

    /// <summary>
    /// Counts LJV_ECF_REDUCAO_NAO_FISCAL rows, with filters mapped against LjvEcfReducaoNaoFiscal.
    /// </summary>
    [Ignore]
    public int GetLjvEcfReducaoNaoFiscalCounting(String serializedEntitySearch)
    {
        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string wherePredicate = String.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> excludedFilterParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoNaoFiscal), true);
        excludedFilterParsed.GetEntityQueryExpression(ref wherePredicate, parameters);

        if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
        var query = DbContext.LJV_ECF_REDUCAO_NAO_FISCAL.Where(wherePredicate, parameters.ToArray());

        // Same parent pairing and constant projection as the other child-table counts.
        var counting = query.Select(entity => new
        {
            entity,
            entityAl1 = entity.LJV_ECF_REDUCAO
        }).Select(merged => 1).Count();
        return counting;
    }

    /// <summary>
    /// Counts LJV_ECF_REDUCAO_TOTALIZADOR rows, with filters mapped against
    /// LjvEcfReducaoTotalizador.
    /// </summary>
    [Ignore]
    public int GetLjvEcfReducaoTotalizadorCounting(String serializedEntitySearch)
    {
        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string wherePredicate = String.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> excludedFilterParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoTotalizador), true);
        excludedFilterParsed.GetEntityQueryExpression(ref wherePredicate, parameters);

        if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
        var query = DbContext.LJV_ECF_REDUCAO_TOTALIZADOR.Where(wherePredicate, parameters.ToArray());

        // Projects each row with its parent, then to 1, before Count runs the query.
        var counting = query.Select(entity => new
        {
            entity,
            entityAl1 = entity.LJV_ECF_REDUCAO
        }).Select(merged => 1).Count();
        return counting;
    }

    /// <summary>
    /// Counts the same table and filter mapping as GetPagedLjvEcfReducaoGerencial, but without the
    /// JSON filter. The total matches the paged rows only when that query's jEntitySearch is empty.
    /// </summary>
    [Ignore]
    public int GetLjvEcfReducaoGerencialCounting(String serializedEntitySearch)
    {
        var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        string wherePredicate = String.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        
        EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
        List<EntitySearch> excludedFilterParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducaoGerencial), true);
        excludedFilterParsed.GetEntityQueryExpression(ref wherePredicate, parameters);

        if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
        var query = DbContext.LJV_ECF_REDUCAO_GERENCIAL.Where(wherePredicate, parameters.ToArray());

        // Pairs each row with its parent, mirroring the paged query's merge before counting.
        var counting = query.Select(entity => new
        {
            entity,
            entityAl1 = entity.LJV_ECF_REDUCAO
        }).Select(merged => 1).Count();
        return counting;
    }

    #endregion Queries
}

#endregion LjvEcfReducaoGerencial
