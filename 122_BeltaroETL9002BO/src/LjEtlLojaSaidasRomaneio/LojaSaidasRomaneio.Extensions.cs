/*
 * Narrows a LojaSaidasRomaneio search to records logged in the replication repository. Without an
 * "Exporting" entry in the search list, or with its CARGA flag set, the query is left as the
 * caller built it. Otherwise the query is joined to LJ_ETL_REPOSITORIO rows for this table that
 * were created up to the given time with the given VERSAO. A record is kept only when its
 * FiltroRep and TabelaRep match a logged FILTRO and TABELA.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Data;


namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    public partial class LojaSaidasRomaneio
    {

        #region OnSearching

        public static void OnSearching(ref IQueryable<LojaSaidasRomaneio> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The as cast gives null when Context is not that type; the context is only read
            // inside the join below.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Only the first entry named "Exporting" counts; if there is none, the variable stays
            // null and the query stays unchanged.
            var exportingEntitySearch = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
            bool isCarga = false;
            int take= 0;
            if (!exportingEntitySearch.IsNullOrEmpty())
            {
                // These are direct unboxing casts, so the stored values must be a bool and an int.
                isCarga = (bool)exportingEntitySearch.GetExpressionValue("CARGA", 1);
                take = (int)exportingEntitySearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            if (!exportingEntitySearch.IsNullOrEmpty() && !isCarga)
            {
                // Only read on the non-CARGA path: log rows newer than this time, or with another
                // VERSAO, are left out of the join.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exportingEntitySearch.GetExpressionValue("VERSAO", 1);

                // Inner join against the replication log. A manifest with several log rows still
                // comes back once, because the log side is grouped by FILTRO and
                // TABELA first, whatever the rows' ID_ETL_TIPO.
                searchDefinition=from entityA in searchDefinition
                                      join entityB in
                                        (from entityA0 in context.LJ_ETL_REPOSITORIO
                                         where entityA0.TABELA == "LOJA_SAIDAS_ROMANEIO"
                                         && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                         && entityA0.VERSAO == versao
                                         orderby entityA0.ID
                                         group entityA0 by
                                         new
                                         {
                                             FiltroRep = entityA0.FILTRO
                                             ,
                                             TabelaRep = entityA0.TABELA
                                         } into rg0
                                         select new
                                         {
                                             // The Take that follows caps distinct FILTRO/TABELA
                                             // keys, not records. A PAGINACAO_TAKE of 0 matches
                                             // nothing, so the search returns no rows.
                                             FILTRO = rg0.Key.FiltroRep,
                                             TABELA = rg0.Key.TabelaRep
                                         }).Take(take)
                                      on new {R1 = entityA.FiltroRep , R2 = entityA.TabelaRep } equals new { R1 = entityB.FILTRO, R2 = entityB.TABELA }
                                      where entityB.TABELA == entityA.TabelaRep
                                      select entityA;
            }
        }
        #endregion //OnSearching

    }
}
