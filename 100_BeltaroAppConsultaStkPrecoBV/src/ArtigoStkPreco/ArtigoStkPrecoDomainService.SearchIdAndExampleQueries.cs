/*
 * Runs the entity-search queries for ArtigoStkPreco, ArtigoItensKit and ArtigoStkPrecoLista in two
 * ways. One is by a Guid that keys a search definition string held in the web cache; the other is
 * by an example entity whose filled values become the search. Both routes end in the matching
 * ...ByEntitySearch or ...ByEntitySearchNoAssociations method with an empty second argument, so
 * the cached string and the serialized example must share one format. A caller stores a definition
 * with AddEntitySearchId, queries with the same Guid, and can drop it with RemoveEntitySearchId.
 * GetExcludedFilters builds the "Entity|member" strings, partly fixed and partly read from the
 * filtering-disabled lists of the two tables.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    #region Using's
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    #endregion
    
    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// Builds the "Entity|member" strings for members excluded from filtering, in three blocks.
        /// ArtigoStkPreco entries depend partly on the POS_PRECO_ESTOQUE disabled list,
        /// ArtigoItensKit entries are all fixed, and ArtigoStkPrecoLista entries depend only on the
        /// POS_PRECO_ESTOQUE_LISTA list. Entries come in pairs: a property name followed by its
        /// column path or constant expression, so a member is listed under both spellings. Each
        /// call makes a new list and does two lookups through GetEDM(), so nothing is kept between
        /// calls.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> lstFiltro = new List<string>();
            // These three pairs are added whatever the disabled list says. ComEstoque is paired
            // with the stock-quantity test expression, IdItemKit with the literal 1 and
            // LxEmbalagem with the literal 0, and the ArtigoItensKit block below repeats the same
            // three pairs.
            lstFiltro.Add("ArtigoStkPreco|ComEstoque");
            lstFiltro.Add("ArtigoStkPreco|(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)");
            lstFiltro.Add("ArtigoStkPreco|IdItemKit");
            lstFiltro.Add("ArtigoStkPreco|1");
            lstFiltro.Add("ArtigoStkPreco|LxEmbalagem");
            lstFiltro.Add("ArtigoStkPreco|0");
            // The disabled list is fetched by table name, and the checks below expect its entries
            // in "TABLE.COLUMN" form, such as POS_PRECO_ESTOQUE.COD_ARTIGO.
            string[] disabledFilters = GetEDM().GetFilteringDisabledList("POS_PRECO_ESTOQUE");
            // An empty array skips every check, so ArtigoStkPreco is left with only the three
            // fixed pairs above.
            if ((disabledFilters.Length > 0))
            {
                // Contains here is the LINQ extension on the array, an exact, case-sensitive
                // string match, so a column listed with other casing adds nothing. Each match adds
                // the property name and its column path as a pair. For example, a list holding
                // POS_PRECO_ESTOQUE.COD_ARTIGO adds ArtigoStkPreco|CodArtigo and then
                // ArtigoStkPreco|POS_PRECO_ESTOQUE.COD_ARTIGO. A column that appears twice in the
                // list is still added once, since each check runs a single time.
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.COD_ARTIGO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|CodArtigo");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.COD_ARTIGO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.CODIGO_BARRA"))
                {
                    lstFiltro.Add("ArtigoStkPreco|CodigoBarra");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.CODIGO_BARRA");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|CodigoTabPreco");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.COD_SKU"))
                {
                    lstFiltro.Add("ArtigoStkPreco|CodSku");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.COD_SKU");
                }
                // Each block from here down follows the same pattern as COD_ARTIGO. Adding a new
                // column to the entity means adding one more block that pairs its property name
                // with its "POS_PRECO_ESTOQUE.COLUMN" path.
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.CONTROLA_SERIAL"))
                {
                    lstFiltro.Add("ArtigoStkPreco|ControlaSerial");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.CONTROLA_SERIAL");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.COR_PRODUTO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|CorProduto");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.COR_PRODUTO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescArtigo");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescArtigoVarianteValor01");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescArtigoVarianteValor02");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescArtigoVarianteValor03");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescArtigoVarianteValor04");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescArtigoVarianteValor05");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescontoTabPreco");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_SKU"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescSku");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_SKU");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescVarianteResumido01");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescVarianteResumido02");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescVarianteResumido03");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescVarianteResumido04");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05"))
                {
                    lstFiltro.Add("ArtigoStkPreco|DescVarianteResumido05");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.FILIAL"))
                {
                    lstFiltro.Add("ArtigoStkPreco|Filial");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.FILIAL");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdArtigo");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdArtigoVarianteValor01");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdArtigoVarianteValor02");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdArtigoVarianteValor03");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdArtigoVarianteValor04");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdArtigoVarianteValor05");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_SKU"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdSku");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_SKU");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_SKU_WEB"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdSkuWeb");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_SKU_WEB");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.ID_TAB_PRECO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|IdTabPreco");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.ID_TAB_PRECO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.LIMITE_DESCONTO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|LimiteDesconto");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.LIMITE_DESCONTO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.LOJA"))
                {
                    lstFiltro.Add("ArtigoStkPreco|Loja");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.LOJA");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.PESO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|Peso");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.PESO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.PRECO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|Preco");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.PRECO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.PRECO_ORIGINAL"))
                {
                    lstFiltro.Add("ArtigoStkPreco|PrecoOriginal");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.PRECO_ORIGINAL");
                }
                // Disabling STK_SALDO_QTDE adds only the plain column pair. The ComEstoque
                // expression built on that column is excluded above in every case.
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.STK_SALDO_QTDE"))
                {
                    lstFiltro.Add("ArtigoStkPreco|StkSaldoQtde");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.STK_SALDO_QTDE");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.TAMANHO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|Tamanho");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.TAMANHO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.UID_DOCUMENTO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|UidDocumento");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.UID_DOCUMENTO");
                }
                if (disabledFilters.Contains("POS_PRECO_ESTOQUE.VARIA_PRECO"))
                {
                    lstFiltro.Add("ArtigoStkPreco|VariaPreco");
                    lstFiltro.Add("ArtigoStkPreco|POS_PRECO_ESTOQUE.VARIA_PRECO");
                }
            }
            // Every ArtigoItensKit member is excluded with no disabled-list lookup. Each property
            // is paired with its column or expression, and this block includes the same
            // ComEstoque, IdItemKit and LxEmbalagem pairs as ArtigoStkPreco.
            lstFiltro.Add("ArtigoItensKit|CodArtigo");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.COD_ARTIGO");
            lstFiltro.Add("ArtigoItensKit|CodigoBarra");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.CODIGO_BARRA");
            lstFiltro.Add("ArtigoItensKit|CodigoTabPreco");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO");
            lstFiltro.Add("ArtigoItensKit|CodSku");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.COD_SKU");
            // The expression string is repeated word for word from the ArtigoStkPreco block,
            // double spaces included. Editing one copy and not the other makes the two entities'
            // ComEstoque entries differ.
            lstFiltro.Add("ArtigoItensKit|ComEstoque");
            lstFiltro.Add("ArtigoItensKit|(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)");
            lstFiltro.Add("ArtigoItensKit|CorProduto");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.COR_PRODUTO");
            lstFiltro.Add("ArtigoItensKit|DescArtigo");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO");
            lstFiltro.Add("ArtigoItensKit|DescArtigoVarianteValor01");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01");
            lstFiltro.Add("ArtigoItensKit|DescArtigoVarianteValor02");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02");
            lstFiltro.Add("ArtigoItensKit|DescArtigoVarianteValor03");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03");
            lstFiltro.Add("ArtigoItensKit|DescArtigoVarianteValor04");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04");
            lstFiltro.Add("ArtigoItensKit|DescArtigoVarianteValor05");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05");
            lstFiltro.Add("ArtigoItensKit|DescontoTabPreco");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO");
            lstFiltro.Add("ArtigoItensKit|DescSku");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_SKU");
            lstFiltro.Add("ArtigoItensKit|DescVarianteResumido01");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01");
            lstFiltro.Add("ArtigoItensKit|DescVarianteResumido02");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02");
            lstFiltro.Add("ArtigoItensKit|DescVarianteResumido03");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03");
            lstFiltro.Add("ArtigoItensKit|DescVarianteResumido04");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04");
            lstFiltro.Add("ArtigoItensKit|DescVarianteResumido05");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05");
            lstFiltro.Add("ArtigoItensKit|Filial");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.FILIAL");
            lstFiltro.Add("ArtigoItensKit|IdArtigo");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO");
            lstFiltro.Add("ArtigoItensKit|IdArtigoVarianteValor01");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01");
            lstFiltro.Add("ArtigoItensKit|IdArtigoVarianteValor02");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02");
            lstFiltro.Add("ArtigoItensKit|IdArtigoVarianteValor03");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03");
            lstFiltro.Add("ArtigoItensKit|IdArtigoVarianteValor04");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04");
            lstFiltro.Add("ArtigoItensKit|IdArtigoVarianteValor05");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05");
            lstFiltro.Add("ArtigoItensKit|IdItemKit");
            lstFiltro.Add("ArtigoItensKit|1");
            lstFiltro.Add("ArtigoItensKit|IdSku");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_SKU");
            lstFiltro.Add("ArtigoItensKit|IdSkuWeb");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_SKU_WEB");
            lstFiltro.Add("ArtigoItensKit|IdTabPreco");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.ID_TAB_PRECO");
            lstFiltro.Add("ArtigoItensKit|LimiteDesconto");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.LIMITE_DESCONTO");
            lstFiltro.Add("ArtigoItensKit|Loja");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.LOJA");
            lstFiltro.Add("ArtigoItensKit|LxEmbalagem");
            lstFiltro.Add("ArtigoItensKit|0");
            lstFiltro.Add("ArtigoItensKit|Peso");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.PESO");
            lstFiltro.Add("ArtigoItensKit|Preco");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.PRECO");
            lstFiltro.Add("ArtigoItensKit|PrecoOriginal");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.PRECO_ORIGINAL");
            lstFiltro.Add("ArtigoItensKit|StkSaldoQtde");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.STK_SALDO_QTDE");
            lstFiltro.Add("ArtigoItensKit|Tamanho");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.TAMANHO");
            lstFiltro.Add("ArtigoItensKit|UidDocumento");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.UID_DOCUMENTO");
            lstFiltro.Add("ArtigoItensKit|VariaPreco");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.VARIA_PRECO");
            lstFiltro.Add("ArtigoItensKit|ControlaSerial");
            lstFiltro.Add("ArtigoItensKit|POS_PRECO_ESTOQUE.CONTROLA_SERIAL");
            // A second lookup reads the disabled list for POS_PRECO_ESTOQUE_LISTA, and only four
            // of its columns are checked: COD_ARTIGO, CODIGO_TAB_PRECO, DESC_ARTIGO and GRADE. Any
            // other column in that list has no effect, and an empty array adds nothing for
            // ArtigoStkPrecoLista.
            string[] disabledFilters1 = GetEDM().GetFilteringDisabledList("POS_PRECO_ESTOQUE_LISTA");
            if ((disabledFilters1.Length > 0))
            {
                if (disabledFilters1.Contains("POS_PRECO_ESTOQUE_LISTA.COD_ARTIGO"))
                {
                    lstFiltro.Add("ArtigoStkPrecoLista|CodArtigo");
                    lstFiltro.Add("ArtigoStkPrecoLista|POS_PRECO_ESTOQUE_LISTA.COD_ARTIGO");
                }
                if (disabledFilters1.Contains("POS_PRECO_ESTOQUE_LISTA.CODIGO_TAB_PRECO"))
                {
                    lstFiltro.Add("ArtigoStkPrecoLista|CodigoTabPreco");
                    lstFiltro.Add("ArtigoStkPrecoLista|POS_PRECO_ESTOQUE_LISTA.CODIGO_TAB_PRECO");
                }
                if (disabledFilters1.Contains("POS_PRECO_ESTOQUE_LISTA.DESC_ARTIGO"))
                {
                    lstFiltro.Add("ArtigoStkPrecoLista|DescArtigo");
                    lstFiltro.Add("ArtigoStkPrecoLista|POS_PRECO_ESTOQUE_LISTA.DESC_ARTIGO");
                }
                if (disabledFilters1.Contains("POS_PRECO_ESTOQUE_LISTA.GRADE"))
                {
                    lstFiltro.Add("ArtigoStkPrecoLista|Grade");
                    lstFiltro.Add("ArtigoStkPrecoLista|POS_PRECO_ESTOQUE_LISTA.GRADE");
                }
            }
            // The result always holds the 6 fixed ArtigoStkPreco strings and the 82 ArtigoItensKit
            // strings. It also holds 2 strings per matched column, up to 38 ArtigoStkPreco and 4
            // ArtigoStkPrecoLista columns, so its size runs from 88 to 88 + 76 + 8 = 172 strings.
            return lstFiltro;
        }
        
        // Métodos específicos para o serviço de domínio
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's default string form.
            // That is the same key each ...ByEntitySearchId query builds, so a later query with
            // this Guid reads this definition. The 8 is passed to the cache helper unchanged.
            // [Ignore] keeps this method out of the domain service's exposed operations, so only
            // server-side code calls it, and it must run before any ...ByEntitySearchId query for
            // this Guid.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes the entry that the ...ByEntitySearchId queries read for this Guid, using the
        /// same string key AddEntitySearchId wrote. It belongs after the last of those queries, and
        /// like AddEntitySearchId it is kept out of the exposed operations by [Ignore].
        /// </summary>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        
        /// <summary>
        /// Reads the definition that AddEntitySearchId stored under the Guid's string form and runs
        /// it as an ArtigoStkPreco search. The as cast yields null when the cached object is null
        /// or not a string, and that null is passed on unchanged as the search text. HasSideEffects
        /// = false marks this as a read-only query, which lets the framework call it by HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<ArtigoStkPreco> GetArtigoStkPrecoByEntitySearchId(Guid entitySearchId)
        {
            string text = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return GetArtigoStkPrecoByEntitySearch(text, "");
        }
        
        /// <summary>
        /// Same cache lookup as the ArtigoStkPreco query, for the kit-item search. The result is
        /// typed IEnumerable rather than IQueryable, so operators applied to it through that type
        /// run in memory over the returned sequence.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ArtigoItensKit> GetArtigoItensKitByEntitySearchId(Guid entitySearchId)
        {
            string text = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return GetArtigoItensKitByEntitySearch(text, "");
        }
        
        /// <summary>
        /// Differs from GetArtigoStkPrecoByEntitySearchId only in calling the NoAssociations
        /// search, with the same cached text and empty second argument.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<ArtigoStkPreco> GetArtigoStkPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string text = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return GetArtigoStkPrecoByEntitySearchNoAssociations(text, "");
        }
        
        /// <summary>
        /// Kit-item counterpart of the NoAssociations lookup. The same Guid key and null-on-missing
        /// cast apply, and the result is again an IEnumerable.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<ArtigoItensKit> GetArtigoItensKitByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string text = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return GetArtigoItensKitByEntitySearchNoAssociations(text, "");
        }
        
        /// <summary>
        /// Runs the cached definition as an ArtigoStkPrecoLista search. The text is whatever was
        /// stored under the Guid, so a definition written for one entity can be read by any of
        /// these queries.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoListaByEntitySearchId(Guid entitySearchId)
        {
            string text = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return GetArtigoStkPrecoListaByEntitySearch(text, "");
        }
        
        /// <summary>
        /// Same as the list query above, but through the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoListaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string text = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return GetArtigoStkPrecoListaByEntitySearchNoAssociations(text, "");
        }
        
        // Métodos específicos no uso de Query-By-Example
        [Ignore()]
        public IQueryable<ArtigoStkPreco> GetArtigoStkPrecoByExample(ArtigoStkPreco entity)
        {
            // Turns the filled values of the example entity into a list of EntitySearch criteria
            // and serializes that list to a string. It then runs the string through the same
            // search method the Guid-based query uses, so an example and a cached definition reach
            // the search in one format. Nothing is cached on this route, and [Ignore] keeps it off
            // the exposed operations.
            List<EntitySearch> entitySearchParser = EntitySearch.ReadQueryFromEntityObject(entity);
            // The variable is named as XML, but the actual format is whatever SerializationManager
            // produces. Strings given to AddEntitySearchId must be in this same form for the Guid
            // route to give the same results.
            string sXML = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParser);
            return GetArtigoStkPrecoByEntitySearch(sXML, "");
        }
        
        [Ignore()]
        public IEnumerable<ArtigoItensKit> GetArtigoItensKitByExample(ArtigoItensKit entity)
        {
            // Same example-to-criteria path for ArtigoItensKit, ending in the kit-item search that
            // returns an IEnumerable.
            List<EntitySearch> entitySearchParser = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXML = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParser);
            return GetArtigoItensKitByEntitySearch(sXML, "");
        }
        
        [Ignore()]
        public IQueryable<ArtigoStkPreco> GetArtigoStkPrecoByExampleNoAssociations(ArtigoStkPreco entity)
        {
            // Same path as GetArtigoStkPrecoByExample, but through the NoAssociations search.
            List<EntitySearch> entitySearchParser = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXML = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParser);
            return GetArtigoStkPrecoByEntitySearchNoAssociations(sXML, "");
        }
        
        [Ignore()]
        public IEnumerable<ArtigoItensKit> GetArtigoItensKitByExampleNoAssociations(ArtigoItensKit entity)
        {
            // Kit-item example path through the NoAssociations search, with the same serialization
            // step as the others.
            List<EntitySearch> entitySearchParser = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXML = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParser);
            return GetArtigoItensKitByEntitySearchNoAssociations(sXML, "");
        }
        
        [Ignore()]
        public IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoListaByExample(ArtigoStkPrecoLista entity)
        {
            // Builds criteria from an ArtigoStkPrecoLista example and runs the list search with
            // them.
            List<EntitySearch> entitySearchParser = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXML = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParser);
            return GetArtigoStkPrecoListaByEntitySearch(sXML, "");
        }
        
        [Ignore()]
        public IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoListaByExampleNoAssociations(ArtigoStkPrecoLista entity)
        {
            // Same as GetArtigoStkPrecoListaByExample, but through the NoAssociations list search.
            // This completes the six example methods, one per search method the Guid queries call.
            List<EntitySearch> entitySearchParser = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXML = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchParser);
            return GetArtigoStkPrecoListaByEntitySearchNoAssociations(sXML, "");
        }
    }
}
