/*
 * Narrows a stock-product query to rows whose filter and table pair appears in the repository
 * table, for the fixed table name, a creation cutoff and a version. It does this only when the
 * search list holds an "Exporting" entry; otherwise the query is left unchanged. The page size,
 * cutoff and version all come from that entry.
 */
using System;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    public partial class wEstoqueProdutos : Beltaro.Data.Entity
    {
        /// <summary>
        /// The query is replaced through ref, so the caller goes on with the joined query.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<wEstoqueProdutos> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context read from the query's Context property supplies the repository table
            // joined below.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP;
            
            // Only the first "Exporting" entry counts; when none exists, FirstOrDefault gives null
            // and neither block runs.
            var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            
            int takeValue = 0;
            
            if (!exportingSearch.IsNullOrEmpty())
            {
                takeValue = exportingSearch.GetExpressionValue<int>("PAGINACAO_TAKE", 1);
            }
            
            if(!exportingSearch.IsNullOrEmpty())
            {
                // Repository rows created after this time or with another version are excluded
                // before grouping.
                DateTime dtHrLeituraRepositorio = exportingSearch.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO", 1);
                string versao = exportingSearch.GetExpressionValue<string>("VERSAO", 1);
                // Joins on filter and table against distinct (FILTRO, TABELA) groups,
                // limited to takeValue groups. A take of 0 returns no records.
                searchDefinition = (
                        searchDefinition
                        .Join(context.LJ_ETL_REPOSITORIO
                                .Where(entityA0 => entityA0.TABELA == "OMNI_ESTOQUE_PRODUTOS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                                .OrderBy((entityA0) => entityA0.ID)
                                .GroupBy(or => new { FiltroRep = or.FILTRO, TabelaRep = or.TABELA })
                                .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                                .Take(takeValue),
                            entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
                            entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                            (entity0, entity1) => entity0
                        )
                );
            }
        }
    }
}
