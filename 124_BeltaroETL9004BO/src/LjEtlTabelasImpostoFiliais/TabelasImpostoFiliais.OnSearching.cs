/*
 * Narrows an IQueryable search over TabelasImpostoFiliais for an ETL export. When the search list
 * holds an "Exporting" entry whose CARGA value is false, the query is inner-joined with the
 * LJ_ETL_REPOSITORIO rows for this table, up to a cut-off creation time and for one version. Only
 * rows recorded in that repository come back, a page at a time. In every other case the search
 * definition is left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais
{
    public partial class TabelasImpostoFiliais
    {
        public static void OnSearching(ref IQueryable<TabelasImpostoFiliais> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The repository set used in the join is taken from the EDM context read off the
            // query's Context property.
            ExtendedPOS9531 contextoEntitiesPOS9531 = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            //Entidade
            EntitySearch entityExportingParams = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool propCarga = false;
            int propPAGINACAO_TAKE = 0;
            //Leitura COB
            if (!entityExportingParams.IsNullOrEmpty())
            {
                propCarga = (bool)entityExportingParams.GetExpressionValue("CARGA", 1);
                propPAGINACAO_TAKE = (int)entityExportingParams.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // When CARGA is true the query stays untouched, so the whole table is searched instead
            // of the repository subset.
            if (!entityExportingParams.IsNullOrEmpty() && !propCarga)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)entityExportingParams.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)entityExportingParams.GetExpressionValue("VERSAO", 1);

                //Filtrar a entidade de -TabelasImpostoFiliais- - associada com -TabelasImpostoFiliais-

                //Filtrar as entidades da SET -LJ_ETL_REPOSITORIO-
                //Busca dos registros para operar controle de pagina, agrupando por chaves unicas pois pode haver mais de um registro com a mesma chave no repositorio

                searchDefinition = searchDefinition.Join(
                    contextoEntitiesPOS9531.LJ_ETL_REPOSITORIO.Where(entityA0 =>
                        entityA0.TABELA == "TABELAS_IMPOSTO_FILIAIS" &&
                        entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                        entityA0.VERSAO == versao
                    )
                .OrderBy(entityA0 => entityA0.ID)
                .GroupBy(entityA0 => new
                {
                    FiltroRep = entityA0.FILTRO,
                    TabelaRep = entityA0.TABELA
                })
                .Select(rg0 => new
                {
                    FILTRO = rg0.Key.FiltroRep,
                    TABELA = rg0.Key.TabelaRep
                })
                .Take(propPAGINACAO_TAKE),
                    entity0 => new
                    {
                        FiltroRep = entity0.FiltroRep,
                        TabelaRep = entity0.TabelaRep
                    },
                    entity1 => new
                    {
                        FiltroRep = entity1.FILTRO,
                        TabelaRep = entity1.TABELA
                    },
                    (entity0, entity1) => entity0
                );
            }
        }
        
    }

}
