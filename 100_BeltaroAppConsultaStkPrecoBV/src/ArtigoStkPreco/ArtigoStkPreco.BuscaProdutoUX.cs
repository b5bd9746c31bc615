/*
 * Looks up one product by barcode through raw SQL and turns the search rows into ArtigoStkPreco
 * results with price, stock and attribute data. It runs the search built from entitySearchList and
 * picks the first row whose barcode matches parameters[0]. For a pack (LX_EMBALAGEM == 3) it sums
 * the prices of the pack's component SKUs and collects a kit list. Otherwise it reads one price
 * row and reconciles price against original price. It then copies article attributes onto that row
 * and projects every matching row into the result. QueryUtils.IdTabPreco is static state that is
 * set before each price query and read back after the pack loop.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

using Beltaro.AppConsultaStkPreco.BV.Util;
using Beltaro.POSConector.BM;
using Beltaro.Tools;


namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{

    public partial class ArtigoStkPreco : Beltaro.Data.Entity
    {
        /// <summary>
        /// BuscaProdutoUX
        /// </summary>
        /// <param name="context" />
        /// <param name="dynQuery" />
        /// <param name="parameters" />
        /// <param name="entitySearchList" />
        /// <param name="newMethod" />
        /// <param name="tabPreco" />
        /// <returns>IQueryable de ArtigoStkPreco</returns>
        private static IQueryable<ArtigoStkPreco> BuscaProdutoUX(Beltaro.POSConector.BM.ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList, int newMethod = 1, string tabPreco = "")
        {
            // These locals, not the row fields, feed Preco and PrecoOriginal of every projected
            // row; they stay 0 when no price row is found.
            decimal preco = 0;
            decimal precoOriginal = 0;

            var sqlquery = QueryUtils.getSqlQuery(entitySearchList);

            // ToArray runs the search once, so both the barcode lookup and the final projection
            // work on the same in-memory rows.
            var parseListFirst = context.Database.SqlQuery<ParseBusinessClass>(sqlquery).ToArray();

            List<ArtigoItensKit> kitLista = new List<ArtigoItensKit>();

            // parameters must hold at least one element, and its value is compared as text with
            // CODIGO_BARRA.
            var queryTest = parseListFirst.Where(x => x.CODIGO_BARRA == parameters[0].Value.ToString());
            // First throws InvalidOperationException when no row has that barcode.
            var teste = queryTest.First();

            var queryProdutoPreco = string.Empty;
            var queryArtigoVariante = string.Empty;
            ParseBusinessClassPrice parsePrice = new ParseBusinessClassPrice();
            ParseBusinessClassArtigo parseVwArtigo = new ParseBusinessClassArtigo();

            const decimal nulo = 0;
            // In the pack case the price is the sum of the component prices, and the discount
            // fields are forced to zero.
            if (teste.LX_EMBALAGEM == 3)
            {
                decimal preTotal = 0;
                var queryProduto = QueryUtils.QueryProdutoEmbalagem(teste.ID_SKU);
                var parseProduto = context.Database.SqlQuery<ParseBusinessClassPack>(queryProduto).ToList();

                foreach (var item in parseProduto)
                {
                    var tCat = QueryUtils.QueryCatSkuCodigoBarra(item.ID_SKU_MENOR);
                    var catSku = context.Database.SqlQuery<ParserBusinessClassCatSkuCodBar>(tCat).FirstOrDefault();
                    // A component gets a kit entry only when a barcode row exists for it, but its
                    // price is still summed either way.
                    if (catSku != null)
                    {
                        var kit = BuscarProdutoKitUx(context, entitySearchList, teste.ID_SKU, item.ID_SKU_MENOR, catSku.CODIGO_BARRA);
                        kitLista.Add(kit);
                    }

                    // Convert.ToInt16 throws FormatException for the default empty tabPreco, so
                    // callers reaching either branch must pass a numeric table id.
                    QueryUtils.IdTabPreco = Convert.ToInt16(tabPreco);
                    queryProdutoPreco = QueryUtils.QueryProdutoPreco(teste.ID_SKU, item.ID_SKU_MENOR, Convert.ToInt16(tabPreco));
                    parsePrice = context.Database.SqlQuery<ParseBusinessClassPrice>(queryProdutoPreco).FirstOrDefault();

                    if (parsePrice != null)
                    {
                        // A component with a null PRECO adds nothing. For example, components at
                        // 10.505 and 4.20 give 14.705, which Math.Round turns into 14.70 under its
                        // default to-even midpoint rule.
                        preTotal = preTotal + (parsePrice.PRECO ?? 0);
                    }
                }

                teste.ID_TAB_PRECO = QueryUtils.IdTabPreco;
                // After the loop parsePrice holds only the last component's price row.
                // ID_SKU_PRECO comes from that row and is left unchanged when the last lookup
                // found nothing, even if earlier ones did.
                if (parsePrice != null)
                    teste.ID_SKU_PRECO = parsePrice.ID_SKU_PRECO;

                teste.LIMITE_DESCONTO = nulo;
                teste.PRECO = Math.Round(preTotal, 2);
                teste.PRECO_ORIGINAL = Math.Round(preTotal, 2);
                preco = Math.Round(preTotal, 2);
                precoOriginal = Math.Round(preTotal, 2);
                teste.DESCONTO_TAB_PRECO = nulo;

            }
            else
            {
                QueryUtils.IdTabPreco = Convert.ToInt16(tabPreco);
                // A single product is priced by passing its own SKU in both SKU positions.
                queryProdutoPreco = QueryUtils.QueryProdutoPreco(teste.ID_SKU, teste.ID_SKU, Convert.ToInt16(tabPreco));
                parsePrice = context.Database.SqlQuery<ParseBusinessClassPrice>(queryProdutoPreco).FirstOrDefault();
                if (parsePrice != null)
                {
                    teste.ID_TAB_PRECO = parsePrice.ID_TAB_PRECO;
                    teste.LIMITE_DESCONTO = parsePrice.LIMITE_DESCONTO;
                    // The promotion flag is checked first and wins over the flag that disables the
                    // table discount. Under it, price and original both take PRECO_ORIGINAL, so
                    // the discount computed below is zero.
                    if (ContextStartEvents._HabilitaPromoDorverel)
                    {
                        teste.PRECO = parsePrice.PRECO_ORIGINAL;
                        teste.PRECO_ORIGINAL = parsePrice.PRECO_ORIGINAL;
                    }
                    else if (ContextStartEvents._DesabilitaDescontoTabPreco)
                    {
                        teste.PRECO = parsePrice.PRECO;
                        teste.PRECO_ORIGINAL = teste.PRECO;
                    }
                    else
                    {
                        teste.PRECO = parsePrice.PRECO;
                        teste.PRECO_ORIGINAL = parsePrice.PRECO_ORIGINAL;
                    }

                    // These take the raw price row values, before the reconciliation below, and a
                    // null converts to 0. So with PRECO 0 and PRECO_ORIGINAL 50, teste.PRECO
                    // becomes 50 but preco stays 0.
                    preco = Convert.ToDecimal(parsePrice.PRECO);
                    precoOriginal = Convert.ToDecimal(parsePrice.PRECO_ORIGINAL);

                    //Caso um venha zero, pegar o outro
                    if (teste.PRECO == 0)
                        teste.PRECO = teste.PRECO_ORIGINAL;
                    else if (teste.PRECO_ORIGINAL <= 0)
                        teste.PRECO_ORIGINAL = teste.PRECO;
                    else if (teste.PRECO_ORIGINAL < teste.PRECO)
                        teste.PRECO_ORIGINAL = teste.PRECO;//Corrigindo erro de preço maior que preço original

                    // The discount is original minus price, e.g. 59.90 - 49.90 = 10.00. After the
                    // reconciliation above it cannot come out negative when both values are
                    // present.
                    teste.DESCONTO_TAB_PRECO = Math.Round((teste.PRECO_ORIGINAL ?? 0) - (teste.PRECO ?? 0), 2);
                }
            }



            // The article view lookup runs for packs and single products alike. When it finds
            // nothing, the attribute fields keep whatever the search query returned.
            queryArtigoVariante = QueryUtils.QueryVwArtigo(teste.ID_ARTIGO);
            parseVwArtigo = context.Database.SqlQuery<ParseBusinessClassArtigo>(queryArtigoVariante).FirstOrDefault();
            if (parseVwArtigo != null)
            {
                teste.DESC_ARTIGO_ATRIBUTO1 = parseVwArtigo.DESC_ATRIBUTO_01;
                teste.DESC_ARTIGO_ATRIBUTO2 = parseVwArtigo.DESC_ATRIBUTO_02;
                teste.DESC_ARTIGO_ATRIBUTO3 = parseVwArtigo.DESC_ATRIBUTO_03;
                teste.DESC_ARTIGO_ATRIBUTO4 = parseVwArtigo.DESC_ATRIBUTO_04;
                teste.DESC_ARTIGO_ATRIBUTO5 = parseVwArtigo.DESC_ATRIBUTO_05;
                teste.DESC_ARTIGO_ATRIBUTO6 = parseVwArtigo.DESC_ATRIBUTO_06;
            }

            // Fields such as ID_TAB_PRECO, LIMITE_DESCONTO and DESCONTO_TAB_PRECO are read from
            // each row, and teste is one of these rows. Preco and PrecoOriginal come from the
            // locals instead, and every row shares the same kit list, or gets null when it is
            // empty.
            var result = (from r in parseListFirst
                          select new ArtigoStkPreco
                          {
                              ArtigoItensKitList = kitLista.Count > 0 ? kitLista : null,
                              CodArtigo = r.COD_ARTIGO,
                              CodigoBarra = r.CODIGO_BARRA,
                              CodigoTabPreco = "",
                              CodSku = r.COD_SKU,
                              ComEstoque = r.STK_SALDO_QTDE > 0 ? true : false,
                              ControlaSerial = false,
                              CorProduto = "",
                              DescArtigo = r.DESC_ARTIGO,
                              DescArtigoVarianteValor01 = r.DESC_ATRIBUTO,
                              DescArtigoVarianteValor02 = r.DESC_ATRIBUTO1,
                              DescArtigoVarianteValor03 = r.DESC_ATRIBUTO2,
                              DescArtigoVarianteValor04 = r.DESC_ATRIBUTO3,
                              DescArtigoVarianteValor05 = r.DESC_ATRIBUTO4,
                              DescSku = r.DESC_SKU,
                              DescVarianteResumido01 = r.DESC_ATRIBUTO_RESUMIDO,
                              DescVarianteResumido02 = r.DESC_ATRIBUTO_RESUMIDO1,
                              DescVarianteResumido03 = r.DESC_ATRIBUTO_RESUMIDO2,
                              DescVarianteResumido04 = r.DESC_ATRIBUTO_RESUMIDO3,
                              DescVarianteResumido05 = r.DESC_ATRIBUTO_RESUMIDO4,
                              Filial = "",
                              IdArtigo = r.ID_ARTIGO,
                              IdArtigoVarianteValor01 = r.ID_ATRIBUTO,
                              IdArtigoVarianteValor02 = r.ID_ATRIBUTO1,
                              IdArtigoVarianteValor03 = r.ID_ATRIBUTO2,
                              IdArtigoVarianteValor04 = r.ID_ATRIBUTO3,
                              IdArtigoVarianteValor05 = r.ID_ATRIBUTO4,
                              IdSku = r.ID_SKU,
                              IdSkuWeb = r.VALOR_INFORMADO,
                              IdTabPreco = r.ID_TAB_PRECO,
                              IdSkuPreco = r.ID_SKU_PRECO,
                              LimiteDesconto = r.LIMITE_DESCONTO,
                              Loja = "",
                              Preco = preco,
                              PrecoOriginal = precoOriginal,
                              DescontoTabPreco = r.DESCONTO_TAB_PRECO,
                              StkSaldoQtde = r.STK_SALDO_QTDE,
                              Tamanho = 0,
                              UidDocumento = r.UID_DOCUMENTO,
                              VariaPreco = true,
                              Peso = r.PESO,
                              Colecao = r.DESC_ARTIGO_ATRIBUTO1,
                              Fabricante = r.DESC_ARTIGO_ATRIBUTO2,
                              GrupoProduto = r.DESC_ARTIGO_ATRIBUTO3,
                              SubgrupoProduto = r.DESC_ARTIGO_ATRIBUTO4,
                              CodCategoria = r.DESC_ARTIGO_ATRIBUTO5,
                              CodSubcategoria = r.DESC_ARTIGO_ATRIBUTO6,
                              Linha = "",
                              Griffe = ""
                          }).Where(x => x.CodigoBarra == parameters[0].Value.ToString()).Distinct().AsQueryable();

            // The result is a LINQ-to-objects query over the array wrapped as IQueryable. The
            // barcode filter and Distinct run when it is enumerated, not when this method returns.
            return result;
        }
    }
}
