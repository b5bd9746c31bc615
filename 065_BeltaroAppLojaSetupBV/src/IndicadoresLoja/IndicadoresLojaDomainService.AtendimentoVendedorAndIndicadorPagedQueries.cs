/*
 * Serves counts and paged rows over the LJV_ATENDIMENTO and LJV_ATENDIMENTO_VENDEDOR sets, driven
 * by a serialized list of EntitySearch filters. Each method deserializes the filters, runs them
 * through AdjustExcludedFilters with GetExcludedFilters, maps field names onto the target entity
 * type, and turns them into an Entity SQL where clause plus an ObjectParameter list. That clause
 * and its parameters go together into a dynamic Where on the DbContext set. The paged method can
 * also append a second filter from jEntitySearch, then orders, projects and applies Skip/Take. The
 * count methods take only the serialized filter and return the number of matching rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    // Implements domain logic for the 'IndicadoresLojaDomainService' DomainService.
    /// <remarks>
    ///     To extend queries: http://go.microsoft.com/fwlink/?LinkId=254453#querying_the_domain_layer ; To expose additional
    ///     methods: http://go.microsoft.com/fwlink/?LinkId=254453#exposing_business_logic
    /// </remarks>
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        ///     Counts LjvAtendimento within the given filter
        /// </summary>
        /// <param name="serializedEntitySearch">A filter to use</param>
        [Ignore]
        public int GetLjvAtendimentoCounting(string serializedEntitySearch)
        {
            // An empty input string gives an empty filter list, so the query ends up matching
            // every row.
            var searchs = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The clause text and the parameter list are built together, since the clause refers
            // to parameters added to the list. They must be passed to Where as a pair.
            var whereClause = string.Empty;
            var contextParameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before field names are mapped to LjvAtendimento, so
            // the mapping and the clause builder see the adjusted list.
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            var newSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvAtendimento), true);
            // The clause is written against the row alias "it", which the dynamic Where then
            // resolves per row.
            newSearchs.GetEntityQueryExpression(ref whereClause, contextParameters, "", "it", 0);

            // With no filters the clause stays empty. The literal "true" gives Where a valid
            // predicate that keeps all rows.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = DbContext
                .LJV_ATENDIMENTO
                .Where(whereClause, contextParameters.ToArray());

            // Projecting each row to a constant before Count counts matches without selecting any
            // entity columns.
            return query
                .Select(entity => 1)
                .Count();
        }

        /// <summary>
        ///     Query method for LjvAtendimentoVendedor
        /// </summary>
        /// <param name="serializedEntitySearch">serialized EntitySearch object</param>
        /// <param name="skip">Skip for paged queries</param>
        /// <param name="take">take for paged queries</param>
        [Ignore]
        public IQueryable<LjvAtendimentoVendedor> GetPagedLjvAtendimentoVendedor(string serializedEntitySearch,
            int skip, int take, string jEntitySearch = "")
        {
            // This is the same filter pipeline as the count methods, mapped to
            // LjvAtendimentoVendedor.
            var searchs = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereClause = string.Empty;
            var contextParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            var newSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvAtendimentoVendedor), true);
            newSearchs.GetEntityQueryExpression(ref whereClause, contextParameters, "", "it", 0);

            // The extra expression is converted using the EDM and may add parameters to the same
            // list. If the clause is "A" and the conversion gives "B", the result is "A And B";
            // with an empty clause it is just "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchConvert =
                    EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, contextParameters);
                if (!jEntitySearchConvert.IsNullOrEmpty())
                    whereClause = whereClause + (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntitySearchConvert;
            }

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = DbContext
                .LJV_ATENDIMENTO_VENDEDOR
                .Where(whereClause, contextParameters.ToArray());

            // Rows are ordered by ID_ATENDIMENTO_VENDEDOR before Skip/Take, because LINQ to
            // Entities needs an ordering to page and the order keeps pages stable. For example,
            // skip 20 and take 10 return the 21st to 30th rows in ID order. IdAtendimento is read
            // through the LJV_ATENDIMENTO navigation.
            var entitySet = query
                .Select(entity => new {entity0 = entity, entity0Al1 = entity.LJV_ATENDIMENTO})
                .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_ATENDIMENTO_VENDEDOR)
                .Select(h__TransparentIdentifier0 => new LjvAtendimentoVendedor()
                {
                    IdAtendimento = h__TransparentIdentifier0.entity0Al1.ID_ATENDIMENTO, IdAtendimentoVendedor
                        = h__TransparentIdentifier0.entity0.ID_ATENDIMENTO_VENDEDOR, IdVendedor
                        = h__TransparentIdentifier0.entity0.ID_VENDEDOR
                })
                .Skip(skip)
                .Take(take);

            // The query is returned without running; it executes when the caller enumerates it.
            return entitySet;
        }

        /// <summary>
        ///     Counts LjvAtendimentoVendedor within the given filter
        /// </summary>
        /// <param name="serializedEntitySearch">A filter to use</param>
        [Ignore]
        public int GetLjvAtendimentoVendedorCounting(string serializedEntitySearch)
        {
            var searchs = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereClause = string.Empty;
            var contextParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(searchs, GetExcludedFilters());
            var newSearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvAtendimentoVendedor), true);
            newSearchs.GetEntityQueryExpression(ref whereClause, contextParameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var query = DbContext
                .LJV_ATENDIMENTO_VENDEDOR
                .Where(whereClause, contextParameters.ToArray());

            // The projection pairs each row with its LJV_ATENDIMENTO, as the paged query does, and
            // counts the same filtered rows without any paging.
            return query
                .Select(entity => new {entity, entityAl1 = entity.LJV_ATENDIMENTO})
                .Select(h__TransparentIdentifier0 => 1)
                .Count();
        }


        /// <summary>
        ///     Query method for Indicador
        /// </summary>
        /// <param name="serializedEntitySearch">A filter to use</param>
        [Ignore]
        public IEnumerable<Indicador> GetPagedIndicador(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var listEntityFilter = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var indicadoresForRedeQuery = new List<Indicador>();

            return indicadoresForRedeQuery;
        }

        /// <summary>
        ///     Counts Indicador within the given filter
        /// </summary>
        /// <param name="serializedEntitySearch">A filter to use</param>
        [Ignore]
        public int GetIndicadorCounting(string serializedEntitySearch)
        {
            return 1;
        }

    }
}
