namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;

    public partial class LojaPedido : Entity
    {
        /// <summary>
        /// Realiza tratamento para recuperar todas as informações referentes a uma exportação.
        /// </summary>
        /// <param name="searchDefinition">Condição de consulta.</param>
        /// <param name="noAssociations">Indicador de consulta associada.</param>
        /// <param name="searchList">Lista informações adicionais que devem ser consultadas.</param>
        public static void OnSearching(ref IQueryable<LojaPedido> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The change-log set is read through the query's own context so that the join at the
            // end stays within one query.
            ExtendedPOS9502 myContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            EntitySearch oExportacaoArquivo = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            int paginacao = 0;

            if (!oExportacaoArquivo.IsNullOrEmpty())
            {
                // The Exporting entry must carry CARGA and PAGINACAO_TAKE; the casts throw if a
                // value is missing or of another type.
                carga = (bool)oExportacaoArquivo.GetExpressionValue("CARGA");
                paginacao = (int)oExportacaoArquivo.GetExpressionValue("PAGINACAO_TAKE"); 
            }

            // With no Exporting entry, or on a full load, the query is left unfiltered.
            if (!oExportacaoArquivo.IsNullOrEmpty() && !carga)
            {
                #region cria entidade
                var info = new
                {
                    dtHrLeituraRepositorio = (DateTime)oExportacaoArquivo.GetExpressionValue("DATA_HORA_CRIACAO"),
                    versao = (string)oExportacaoArquivo.GetExpressionValue("VERSAO"),
                };
                #endregion

                #region resulta select 

                // Grouping yields one row per FILTRO and TABELA. Take then limits how
                // many such rows the page holds, so a page size of 0 returns no orders.
                searchDefinition = searchDefinition.Join(myContext.LJ_ETL_REPOSITORIO.Where(entityA0 => ((entityA0.TABELA == "LOJA_PEDIDO") && (entityA0.DATA_HORA_CRIACAO <= info.dtHrLeituraRepositorio)) && (entityA0.VERSAO == info.versao)).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacao), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }).Where(pedidoRepositorio => (pedidoRepositorio.entity1.TABELA == pedidoRepositorio.entity0.TabelaRep)).Select(pedidoRepositorio => pedidoRepositorio.entity0);
                #endregion resulta select
            }
        }

    }
}
