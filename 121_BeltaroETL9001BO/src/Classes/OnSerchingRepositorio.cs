/*
 * Narrows a search query to the entities whose filter and table pair is listed in the ETL
 * repository table. The database context is read from the query's own "Context" property. The
 * "Exporting" search entry decides what happens: CARGA turns the narrowing off, and PAGINACAO_TAKE
 * limits it. The result is still a deferred query that runs only when enumerated.
 */
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO.Domains;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.Classes
{
    public static class OnSerchingRepositorio
    {
        public static IQueryable<object> AtualizaSearchDefinition(IQueryable<IFilter> searchDefinition, List<EntitySearch> searchList)
        {
            var db = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            var search = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // A missing "Exporting" entry counts as CARGA false, but the next check still skips
            // the narrowing in that case.
            var carga = !search.IsNullOrEmpty() && (bool)search.GetExpressionValue("CARGA", 1);
            var rowsCount = search.IsNullOrEmpty() ? default(int) : (int)search.GetExpressionValue("PAGINACAO_TAKE", 1);

            if (!search.IsNullOrEmpty() && !carga)
            {
                var filtros = from e in db.LJ_ETL_REPOSITORIO
                              select new { FiltroRep = e.FILTRO, TabelaRep = e.TABELA };

                // Grouping keeps each filter and table pair once, and Take caps the count of
                // distinct pairs rather than result rows; with PAGINACAO_TAKE 10, at most ten
                // pairs take part in the join.
                var filtros2 = filtros.GroupBy(it => new { it.FiltroRep, it.TabelaRep }).Select(it => new { FILTRO = it.Key.FiltroRep, TABELA = it.Key.TabelaRep }).Take(rowsCount);

                // Matches on filter and table, the same columns as the grouping, so the matching entity
                // comes back once even for entries that differ in ID_ETL_TIPO.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in filtros2
                                       on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                                       equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   select
                                       entity0;
            }

            // With no "Exporting" entry, or with CARGA set, the input query comes back unchanged.
            return searchDefinition;
        }
    }
}
