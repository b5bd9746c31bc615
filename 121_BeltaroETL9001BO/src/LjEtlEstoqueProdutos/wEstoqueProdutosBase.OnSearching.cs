/*
 * Narrows a stock-product query for export paging. When the search list holds an "Exporting" entry
 * with CARGA false, the query is joined to ETL repository log rows for the ESTOQUE_PRODUTOS table.
 * Only stock rows whose colour, branch and product were logged up to a given time and version come
 * back. The rewritten query replaces the caller's one through the ref parameter. Without that
 * entry, or with CARGA true, the query is left as it is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;                      
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
#region Classe
public partial class wEstoqueProdutosBase : Beltaro.Data.Entity
{
    #region OnSearching
    /// <summary>
    /// The rewritten query is only composed here. It runs when the caller enumerates
    /// searchDefinition.
    /// </summary>
    public static void OnSearching(ref System.Linq.IQueryable<wEstoqueProdutosBase> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
    {
        // The export branch needs Context to be an ExtendedPOS9531, because the as-cast gives null
        // for any other type.
        ExtendedPOS9531 context = ObjectExtension.GetPropertyValue(searchDefinition, "Context") as ExtendedPOS9531;
        // If several entries are named "Exporting", only the first is used. With none,
        // FirstOrDefault gives null, so both checks below fail and the query is untouched.
        EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

        bool isCarga = false;
        int tam = 0;
        if (!exportingSearch.IsNullOrEmpty())
        {
            isCarga = exportingSearch.GetExpressionValue<bool>("CARGA");
            // tam caps how many distinct logged keys feed the join. A value of 0 makes Take return
            // nothing, so the joined query yields no stock rows.
            tam = exportingSearch.GetExpressionValue<int>("PAGINACAO_TAKE");
        }

        if (!exportingSearch.IsNullOrEmpty() && !isCarga)
        {

            // Only log rows created at or before this time, and carrying exactly this version, are
            // counted.
            var dtHrLeituraRepositorio = exportingSearch.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO");
            var versao = exportingSearch.GetExpressionValue<string>("VERSAO");

            // This is an inner join on the anonymous key (COR_PRODUTO, FILIAL, PRODUTO). The
            // result selector returns entity0, so the stock rows keep their shape and any row
            // without a logged key is dropped.
            searchDefinition = searchDefinition.Join((from repositorio in context.LJ_ETL_REPOSITORIO
                                                      where repositorio.TABELA == "ESTOQUE_PRODUTOS"
                                                          && repositorio.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                                          && repositorio.VERSAO == versao
                                                          orderby repositorio.ID ascending
                                                      group repositorio by new
                                                      {
                                                          // The key parts are fixed slices of FILTRO: 10
                                                          // characters from offset 12, 25 from 32 and 12 from
                                                          // 68. Each must equal CorProduto, Filial or Produto
                                                          // exactly to match, so any change in FILTRO's layout
                                                          // or padding breaks the join.
                                                          COR_PRODUTO = repositorio.FILTRO.Substring(12, 10),
                                                          FILIAL = repositorio.FILTRO.Substring(32, 25),
                                                          PRODUTO = repositorio.FILTRO.Substring(68, 12),
                                                          TabelaRep = repositorio.TABELA
                                                      } into grp
                                                      select new
                                                      {
                                                          // The group key leaves out ID_ETL_TIPO. The same
                                                          // product, colour and branch logged under two types
                                                          // therefore gives one row here, and the join will
                                                          // then return that stock row once.
                                                          grp.Key.COR_PRODUTO,
                                                          grp.Key.FILIAL,
                                                          grp.Key.PRODUTO,
                                                          TABELA = grp.Key.TabelaRep
                                                      }).Take(tam),
                                                       entity0 => new
                                                       {
                                                           COR_PRODUTO = entity0.CorProduto,
                                                           FILIAL = entity0.Filial,
                                                           PRODUTO = entity0.Produto
                                                       },
                                                       entity1 => new
                                                       {
                                                           entity1.COR_PRODUTO,
                                                           entity1.FILIAL,
                                                           entity1.PRODUTO
                                                       }, (entity0, entity1) => entity0);
        }
    }
    #endregion
}
#endregion
}
