/*
 * Looks up products by barcode or by reference through stored procedures, adds catalogue data from
 * the active product and its size grid, and maps each row into an ArtigoStkPreco with prices,
 * promotional discount, stock and a price hash. The procedure rows drive everything: their product
 * codes select the catalogue rows, and only rows with a non-blank GRADE survive. ValidaKitProdutos
 * then revisits the list and, for kit products, fetches each component by barcode through the same
 * lookup. It sets the kit's stock from those components, and since that lookup calls it again,
 * components that are themselves kits are expanded the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net.Http;
using Beltaro.POSConector.BM;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.MobHelper;
using System.Globalization;
using System.Transactions;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    public partial class ArtigoStkPreco : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Callers must give at least one non-blank key, because q_k is read below without a null
        /// check; when both keys are given, the reference result replaces the barcode result.
        /// </summary>
        private static IQueryable<ArtigoStkPreco> BuscaProdutoPorCodBarraReferencia(Beltaro.POSConector.BM.ConectorPOS context, String CodigoBarras, String Referencia, String CodigoTabelaPreco, String Filial)
        {


            IEnumerable<Beltaro.POSConector.BM.POS_PRECO_ESTOQUE_PROC> q_k = null;
            // Today's date at midnight, used as the fixed reference point for the promotion window
            // test in the mapping below.
            DateTime dtAtual = DateTime.Today.Date;



            if (!String.IsNullOrWhiteSpace(CodigoBarras)) q_k = context.LX_LJ_INFO_PRODUTO(CodigoBarras, CodigoTabelaPreco, Filial, 0).ToArray();
            if (!String.IsNullOrWhiteSpace(Referencia)) q_k = context.LX_LJ_DETALHE_PRODUTO(Referencia, CodigoTabelaPreco, Filial, 0).ToArray();

            // Distinct product codes from procedure rows with a grade; these restrict the
            // catalogue query to the products that came back.
            var idsProduto = q_k.Where(at => !String.IsNullOrWhiteSpace(at.GRADE)).Select(at => at.PRODUTO).Distinct();



            // Each product is paired with the size-grid row that shares its GRADE, and inactive
            // products are dropped.
            var qd = context.PRODUTOS.Join(context.PRODUTOS_TAMANHOS, a => a.GRADE, b => b.GRADE, (a, b) => new {
                a,
                b
            }).Where(at => !at.a.INATIVO && idsProduto.Contains(at.a.PRODUTO));

            // ToList runs the catalogue query once, so the join below runs in memory against this
            // list.
            var qd_proj = qd.Select(at => new {
                PRODUTO = at.a.PRODUTO,
                GRUPO_PRODUTO = at.a.GRUPO_PRODUTO,
                SUBGRUPO_PRODUTO = at.a.SUBGRUPO_PRODUTO,
                COLECAO = at.a.COLECAO,
                FABRICANTE = at.a.FABRICANTE,
                LINHA = at.a.LINHA,
                GRIFFE = at.a.GRIFFE,
                COD_CATEGORIA = at.a.COD_CATEGORIA,
                COD_SUBCATEGORIA = at.a.COD_SUBCATEGORIA,
                tamanho = at.b
            }).ToList();


            // A procedure row with no matching active catalogue row yields nothing, so it is
            // absent from the result.
            var resultado = q_k.Where(entity0 => !String.IsNullOrWhiteSpace(entity0.GRADE)).Join(qd_proj, entity0 => entity0.PRODUTO, entity1 => entity1.PRODUTO, (entity0, entity1) =>
            {
                // Divisor that turns PROMOCAO_DESCONTO from a percentage into a fraction.
                int fator = 100;
                // DescVarianteResumido02 reads the size label from the grid column named by the
                // row's size, e.g. TAMANHO 3 reads property TAMANHO_3. DescontoTabPreco is 0
                // outside the promotion window, where an empty or 1900-01-01 bound counts as open;
                // inside it, PRECO 100 and PRECO_LIQUIDO 85 give 15.00, and with no net price,
                // PRECO 80 and PROMOCAO_DESCONTO 25 give 80*25/100 = 20. LxHash encrypts the
                // trimmed code and the invariant two-decimal price, e.g. "ABC|199.90", with a null
                // price written as 0.00.
                return new ArtigoStkPreco {
                    Aliquota = entity0.ALIQUOTA,
                    CodArtigo = entity0.PRODUTO,
                    CodigoBarra = entity0.CODIGO_BARRA,
                    CodigoTabPreco = "",
                    CodSku = entity0.PRODUTO,
                    ComEstoque = entity0.ESTOQUE != null && (Decimal)entity0.ESTOQUE > 0,
                    ControlaSerial = false,
                    CorProduto = entity0.COR_PRODUTO.Trim(),
                    DescArtigo = entity0.DESC_PROD_NF,
                    DescArtigoVarianteValor01 = entity0.DESC_COR_PRODUTO.Trim() + " [" + entity0.COR_PRODUTO.Trim() + "]",
                    DescArtigoVarianteValor02 = entity0.TAMANHO.ToString(),
                    DescArtigoVarianteValor03 = "",
                    DescArtigoVarianteValor04 = "",
                    DescArtigoVarianteValor05 = "",
                    DescSku = entity0.DESC_PROD_NF,
                    DescVarianteResumido01 = entity0.COR_PRODUTO,
                    DescVarianteResumido02 = (entity1.tamanho.GetPropertyValue("TAMANHO_" + entity0.TAMANHO.ToString())?.ToString() ?? "").Trim(),
                    DescVarianteResumido03 = "",
                    DescVarianteResumido04 = "",
                    DescVarianteResumido05 = "",
                    Filial = "",
                    IdArtigo = entity0.ID_ARTIGO ?? 0,
                    IdArtigoVarianteValor01 = 0,
                    IdArtigoVarianteValor02 = 0,
                    IdArtigoVarianteValor03 = 0,
                    IdArtigoVarianteValor04 = 0,
                    IdArtigoVarianteValor05 = 0,
                    IdSku = entity0.ID_SKU != null ? Convert.ToInt32(entity0.ID_SKU) : 0,
                    IdSkuWeb = "",
                    IdTabPreco = 0,
                    IdSkuPreco = null,
                    LimiteDesconto = entity0.LIMITE_DESCONTO,
                    Loja = "",
                    Preco = entity0.PRECO_LIQUIDO,
                    PrecoOriginal = entity0.PRECO,
                    DescontoTabPreco = ((((entity0.INICIO_PROMOCAO.IsNullOrEmpty() || dtAtual >= entity0.INICIO_PROMOCAO) || (entity0.INICIO_PROMOCAO.IsNullOrEmpty() || entity0.INICIO_PROMOCAO == new DateTime(1900, 1, 1))) && ((entity0.FIM_PROMOCAO.IsNullOrEmpty() || dtAtual <= entity0.FIM_PROMOCAO) || (entity0.FIM_PROMOCAO.IsNullOrEmpty() || entity0.FIM_PROMOCAO == new DateTime(1900, 1, 1)))) == false ?
                         0 :
                         (entity0.PRECO > 0 && entity0.PRECO_LIQUIDO > 0 ? Math.Round((decimal)entity0.PRECO - (decimal)entity0.PRECO_LIQUIDO, 2) :
                            (entity0.PROMOCAO_DESCONTO > 0 ? (decimal?)entity0.PRECO * entity0.PROMOCAO_DESCONTO / fator : 0))),

                    StkSaldoQtde = (entity0.ESTOQUE != null ? entity0.ESTOQUE : null),
                    Tamanho = entity0.TAMANHO ?? 0,
                    UidDocumento = "",
                    VariaPreco = entity0.VARIA_PRECO_COR ?? false,
                    LxEmbalagem = entity0.MONTAGEM_KIT ?? 0,
                    Peso = entity0.PESO,
                    GrupoProduto = (entity1.GRUPO_PRODUTO ?? "").Trim(),
                    SubgrupoProduto = (entity1.SUBGRUPO_PRODUTO ?? "").Trim(),
                    Colecao = (entity1.COLECAO ?? "").Trim(),
                    Fabricante = (entity1.FABRICANTE ?? "").Trim(),
                    Linha = (entity1.LINHA ?? "").Trim(),
                    Griffe = (entity1.GRIFFE ?? "").Trim(),
                    CodCategoria = (entity1.COD_CATEGORIA ?? "").Trim(),
                    CodSubcategoria = (entity1.COD_SUBCATEGORIA ?? "").Trim(),
                    LxHash = MobHelper.EncryptExtension.Encrypt(entity0.PRODUTO.Trim() + "|" + entity0.PRECO.GetValueOrDefault().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Trim())
                };
            }).Distinct().ToList();

            // Kit handling runs on the materialized list and changes its items in place.
            resultado = ValidaKitProdutos(context, resultado, CodigoTabelaPreco, Filial);
            // Duplicates are removed again after kit lists are attached, using the entity type's
            // equality.
            return resultado.Distinct().AsQueryable();
        }

        /// <summary>
        /// Kits are the products whose MONTAGEM_KIT value, stored in LxEmbalagem, is 2; other
        /// products pass through unchanged.
        /// </summary>
        private static List<ArtigoStkPreco> ValidaKitProdutos(Beltaro.POSConector.BM.ConectorPOS context, List<ArtigoStkPreco> result, string codigoTabPreco, string filial)
        {
            foreach (var prod in result)
            {
                if (prod.LxEmbalagem == 2)
                {
                    List<ArtigoItensKit> kitPkg = new List<ArtigoItensKit>();
                    // Components are found by product code, color and size of the kit item.
                    var produtosKit = context.LX_KIT_PRODUTOS(prod.CodSku, prod.CorProduto, prod.Tamanho).ToArray();
                    foreach (var prodKit in produtosKit)
                    {
                        ArtigoItensKit item = new ArtigoItensKit();
                        // Each component is looked up by barcode alone; only its first mapped row
                        // is used.
                        var infoprodKit = BuscaProdutoPorCodBarraReferencia(context, prodKit.CODIGO_BARRA, string.Empty, codigoTabPreco, filial).FirstOrDefault();
                        // A component the lookup cannot find is left out of the kit.
                        if (infoprodKit == null)
                            continue;
                        // Values are copied by property name, so ArtigoItensKit must declare every
                        // ArtigoStkPreco property outside the exclusion list.
                        var propriedades = infoprodKit.GetType().GetProperties();
                        foreach (var prop in propriedades.Where(at => !new String[] {"EntityUniqueKey","ArtigoItensKitList", "OmsEnabled", "OmsEan", "OmsUrl", "OmsProductPictures", "OmsProductName", "OmsProductPrice" }.Contains(at.Name)))
                        {
                            item.GetType().GetProperty(prop.Name).SetValue(item, prop.GetValue(infoprodKit, null), null);
                        }
                        item.QtdeItemKit = prodKit.QTDE;
                        kitPkg.Add(item);
                    }
                    // The kit counts as one unit in stock only when no component lacks stock; a
                    // kit with no components found also gets 1.
                    prod.StkSaldoQtde = (kitPkg.Where(at => at.ComEstoque == false).Count() == 0 ? 1 : 0);
                    prod.ArtigoItensKitList = kitPkg;
                }
            }
            return result;
        }
    }

}
