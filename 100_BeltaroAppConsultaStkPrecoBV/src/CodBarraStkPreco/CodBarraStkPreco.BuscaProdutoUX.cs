/*
 * Looks up products by barcode search criteria and returns them as CodBarraStkPreco rows. One raw
 * SQL query built from the search list yields the base rows. When QueryUtils.BuscaPrecoProduto is
 * set, each row is enriched in place with more queries: kit components and summed component prices
 * for pack rows, a SKU-level or article-level price for other rows, and article attribute
 * descriptions for every row. The changed rows are then projected into CodBarraStkPreco objects,
 * with kit lists matched to rows by position; without the flag, rows are projected as the first
 * query returned them.
 */
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using Beltaro.AppConsultaStkPreco.BV.Util;
using System.Linq;
using Newtonsoft.Json.Linq;


namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
    public partial class CodBarraStkPreco
    {
        #region Propriedades

        #endregion

        #region Métodos de listagem

        /// <summary>
        /// Every lookup goes through context.Database.SqlQuery, so one row can cost several round
        /// trips: a barcode, kit and price query per pack component, plus the article query. The
        /// result is an in-memory sequence wrapped with AsQueryable, not a query translated to SQL.
        /// </summary>
        private static IQueryable<CodBarraStkPreco> BuscaProdutoUX(ConectorPOS context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            var sql = QueryUtils.getSqlQuery(entitySearchList);
            // ToArray materializes the rows once. The loop below writes prices and descriptions
            // into these same objects, and the projection later reads them back; that only works
            // because both walk this one array.
            var parser = context.Database.SqlQuery<ParseBusinessClass>(sql).ToArray();
            // Nothing is ever added to kitLista, so in the branch without price lookup every
            // CodBarraItensKitList ends up null.
            var kitLista = new List<CodBarraItensKit>();
            // Holds one kit list per parser row, in the same order, so the projection can take row
            // i's components as kitsPorLinha[i].
            var kitsPorLinha = new List<List<CodBarraItensKit>>();
            IQueryable<CodBarraStkPreco> lista;

            // The flag is static state on QueryUtils, so whatever sets it before this call decides
            // whether prices and kits are fetched at all.
            if (QueryUtils.BuscaPrecoProduto)
            {
                                   
                foreach (ParseBusinessClass p in parser)
                {
                    var kitsProduto = new List<CodBarraItensKit>();
                    // Added before any branch, even for rows that are not kits, so indices stay
                    // aligned with parser; an empty list later maps to null.
                    kitsPorLinha.Add(kitsProduto);
                    var sqlPreco = string.Empty;
                    var sqlArtigo = string.Empty;

                    ParseBusinessClassPrice parserPreco = new ParseBusinessClassPrice();
                    ParseBusinessClassArtigo parserArtigo = new ParseBusinessClassArtigo();

                    // Packaging type 3 is treated as a kit: its price is built from its component
                    // SKUs rather than read for the kit SKU itself.
                    if (p.LX_EMBALAGEM == 3)
                    {
                        //Preco do Kit é a somatoria dos produtos
                        decimal precoKit = 0M;
                        decimal precoOriginalKit = 0M;
                        var sqlSku = QueryUtils.QueryProdutoEmbalagem(p.ID_SKU);
                        var parserSku = context.Database.SqlQuery<ParseBusinessClassPack>(sqlSku).ToList();
                        foreach (var parsePack in parserSku)
                        {
                            var sqlCatCodBar = QueryUtils.QueryCatSkuCodigoBarra(parsePack.ID_SKU_MENOR);
                            // Only the first barcode row of the component is used. A component
                            // with no barcode adds no kit entry, but its price is still summed
                            // below.
                            var parserCodBar = context.Database.SqlQuery<Util.ParserBusinessClassCatSkuCodBar>(sqlCatCodBar).FirstOrDefault();
                            if(parserCodBar != null)
                            {
                                var kit = BuscarProdutoKitUx(context, entitySearchList, p.ID_SKU, parsePack.ID_SKU_MENOR, parserCodBar.CODIGO_BARRA);
                                if (kit != null)
                                    kitsProduto.Add(kit);
                            }
                           

                            // The lookup is keyed by the kit SKU together with the component SKU.
                            // If it misses, the fallback uses the kit row's article, p.ID_ARTIGO.
                            sqlPreco = QueryUtils.QueryProdutoPreco(p.ID_SKU, parsePack.ID_SKU_MENOR, QueryUtils.IdTabPreco);
                            parserPreco = context.Database.SqlQuery<ParseBusinessClassPrice>(sqlPreco).FirstOrDefault();

                            if (parserPreco == null)//Tenta buscar nivel do artigo
                            {
                                sqlPreco = QueryUtils.QueryProdutoPrecoByArtigo(p.ID_ARTIGO, QueryUtils.IdTabPreco);
                                parserPreco = context.Database.SqlQuery<ParseBusinessClassPrice>(sqlPreco).FirstOrDefault();
                            }
                            if (parserPreco != null)
                            {
                                // Missing prices count as zero, so a component with no price row
                                // anywhere adds nothing. Example: components priced 19.90 and
                                // 30.10 give precoKit 50.00.
                                precoKit += parserPreco.PRECO ?? 0;
                                precoOriginalKit += parserPreco.PRECO_ORIGINAL ?? 0;
                            }

                        }



                        p.ID_TAB_PRECO = QueryUtils.IdTabPreco;
                        // parserPreco holds the result of the last lookup that ran, so the price
                        // row id comes from the final pack entry, or 0 when that result is null.
                        p.ID_SKU_PRECO = parserPreco?.ID_SKU_PRECO ?? 0;
                        // Kits get no discount limit and no table discount, and the promotion and
                        // discount flags used for single items are not applied to them.
                        p.LIMITE_DESCONTO = 0;
                        p.PRECO = Math.Round(precoKit, 2);
                        p.PRECO_ORIGINAL = Math.Round(precoOriginalKit, 2);                        
                        p.DESCONTO_TAB_PRECO = 0;
                    }
                    else
                    {
                        // Passing the SKU as both arguments asks for the item's own price; the
                        // article-level query is the fallback when no SKU row exists.
                        sqlPreco = QueryUtils.QueryProdutoPreco(p.ID_SKU, p.ID_SKU, QueryUtils.IdTabPreco);
                        parserPreco = context.Database.SqlQuery<ParseBusinessClassPrice>(sqlPreco).FirstOrDefault();

                        if (parserPreco == null)//Tenta buscar nivel do artigo
                        {
                            sqlPreco = QueryUtils.QueryProdutoPrecoByArtigo(p.ID_ARTIGO, QueryUtils.IdTabPreco);
                            parserPreco = context.Database.SqlQuery<ParseBusinessClassPrice>(sqlPreco).FirstOrDefault();
                        }

                        // When neither lookup finds a price, the row's price fields keep the
                        // values the first query gave them.
                        if (parserPreco != null)
                        {
                            p.ID_TAB_PRECO = parserPreco.ID_TAB_PRECO;
                            p.ID_SKU_PRECO = parserPreco.ID_SKU_PRECO;
                            p.LIMITE_DESCONTO = parserPreco.LIMITE_DESCONTO;

                            // The _HabilitaPromoDorverel flag takes precedence. It shows the
                            // original price as the selling price, so the discount works out to 0.
                            if (ContextStartEvents._HabilitaPromoDorverel)
                            {
                                p.PRECO = parserPreco.PRECO_ORIGINAL;
                                p.PRECO_ORIGINAL = parserPreco.PRECO_ORIGINAL;
                            }
                            else
                            {
                                // With table discounts disabled, the original price is set equal
                                // to the selling price, so DESCONTO_TAB_PRECO comes out 0.
                                if (ContextStartEvents._DesabilitaDescontoTabPreco) 
                                {
                                    p.PRECO = parserPreco.PRECO;
                                    p.PRECO_ORIGINAL = p.PRECO;
                                }
                                else
                                {
                                    p.PRECO = parserPreco.PRECO;
                                    p.PRECO_ORIGINAL = parserPreco.PRECO_ORIGINAL;
                                }
                            }

                            // Normalizes the pair so the original price does not end below the
                            // selling price. Examples: PRECO 0 with PRECO_ORIGINAL 50 gives PRECO
                            // 50; PRECO 40 with PRECO_ORIGINAL 0 gives PRECO_ORIGINAL 40; PRECO 40
                            // with PRECO_ORIGINAL 30 raises PRECO_ORIGINAL to 40.
                            if (p.PRECO == 0)
                                p.PRECO = p.PRECO_ORIGINAL;
                            else if (p.PRECO_ORIGINAL <= 0)
                            {
                                p.PRECO_ORIGINAL = p.PRECO;
                            }
                            else if (p.PRECO_ORIGINAL < p.PRECO)
                                p.PRECO_ORIGINAL = p.PRECO;
                        
                            // The discount is the gap between original and selling price, rounded
                            // to two places, with null prices counted as 0; for example 59.90 and
                            // 49.90 give 10.00.
                            p.DESCONTO_TAB_PRECO = Math.Round((p.PRECO_ORIGINAL ?? 0) - (p.PRECO ?? 0), 2);
                        }
                    }

                    
                    // Runs for every row, kit or not. Article attributes 1, 2 and 4 later become
                    // CodCategoria, CodSubcategoria and Colecao.
                    sqlArtigo = QueryUtils.QueryVwArtigo(p.ID_ARTIGO);
                    parserArtigo = context.Database.SqlQuery<ParseBusinessClassArtigo>(sqlArtigo).FirstOrDefault();
                    if (parserArtigo != null)
                    {
                        p.DESC_ARTIGO_ATRIBUTO1 = parserArtigo.DESC_ATRIBUTO_01;
                        p.DESC_ARTIGO_ATRIBUTO2 = parserArtigo.DESC_ATRIBUTO_02;
                        p.DESC_ARTIGO_ATRIBUTO3 = parserArtigo.DESC_ATRIBUTO_03;
                        p.DESC_ARTIGO_ATRIBUTO4 = parserArtigo.DESC_ATRIBUTO_04;
                        p.DESC_ARTIGO_ATRIBUTO5 = parserArtigo.DESC_ATRIBUTO_05;
                        p.DESC_ARTIGO_ATRIBUTO6 = parserArtigo.DESC_ATRIBUTO_06;                       
                    }                   
                }

                
                //Cambia alguns campos da classe para retornar o objeto coforme originalmente era feito.
                lista = parser.Select((r, i) => new CodBarraStkPreco
                {
                    CodBarraItensKitList = kitsPorLinha[i].Count > 0 ? kitsPorLinha[i] : null,
                    CodArtigo = r.COD_ARTIGO,
                    CodigoBarra = r.CODIGO_BARRA,
                    CodigoTabPreco = "",
                    CodClassifFiscal = r.COD_CLASSIF_FISCAL,
                    CodSku = r.COD_SKU,
                    ComEstoque = r.STK_SALDO_QTDE > 0 ? true : false,
                    ControlaSerial = false,
                    CorProduto = r.CODIGO_COR.Trim(),
                    DescArtigo = r.DESC_ARTIGO,

                    DescArtigoVarianteValor01 = string.IsNullOrEmpty(r.DESC_ATRIBUTO1) ? string.Empty : r.DESC_ATRIBUTO1.Trim() + " [" + r.CODIGO_COR.Trim() + "]",
                    DescArtigoVarianteValor02 = r.TAMANHO == 0 ? string.Empty : r.TAMANHO.ToString(),
                    DescArtigoVarianteValor03 = r.DESC_ATRIBUTO2,
                    DescArtigoVarianteValor04 = r.DESC_ATRIBUTO3,
                    DescArtigoVarianteValor05 = r.DESC_ATRIBUTO4,
                    DescSku = r.DESC_SKU,
                    LxEmbalagem = r.LX_EMBALAGEM,
                    DescVarianteResumido01 = r.CODIGO_COR.Trim(),
                    DescVarianteResumido02 = r.DESC_ATRIBUTO_RESUMIDO,
                    DescVarianteResumido03 = r.DESC_ATRIBUTO_RESUMIDO2,
                    DescVarianteResumido04 = r.DESC_ATRIBUTO_RESUMIDO3,
                    DescVarianteResumido05 = r.DESC_ATRIBUTO_RESUMIDO4,
                    Filial = "",
                    IdArtigo = r.ID_ARTIGO,
                    IdArtigoVarianteValor01 = r.ID_ATRIBUTO1,
                    IdArtigoVarianteValor02 = r.ID_ATRIBUTO,
                    IdArtigoVarianteValor03 = r.ID_ATRIBUTO2,
                    IdArtigoVarianteValor04 = r.ID_ATRIBUTO3,
                    IdArtigoVarianteValor05 = r.ID_ATRIBUTO4,
                    IdSku = r.ID_SKU,
                    IdSkuWeb = r.VALOR_INFORMADO,
                    IdSkuPreco = r.ID_SKU_PRECO,
                    IdTabPreco = r.ID_TAB_PRECO,
                    LimiteDesconto = r.LIMITE_DESCONTO,
                    Loja = "",
                    Preco = r.PRECO,
                    PrecoOriginal = r.PRECO_ORIGINAL,
                    DescontoTabPreco = r.DESCONTO_TAB_PRECO,
                    StkSaldoQtde = r.STK_SALDO_QTDE,
                    Tamanho = r.TAMANHO,
                    UidDocumento = r.UID_DOCUMENTO,
                    VariaPreco = true,
                    Peso = r.PESO,
                    Colecao = r.DESC_ARTIGO_ATRIBUTO4,
                    Fabricante = "",
                    GrupoProduto = "",
                    SubgrupoProduto = "",
                    CodCategoria = r.DESC_ARTIGO_ATRIBUTO1,
                    CodSubcategoria = r.DESC_ARTIGO_ATRIBUTO2,
                    Linha = "",
                    Griffe = "",

                }).Distinct().AsQueryable();
                
            }
            else
            {
                // Same mapping as the kit-aware branch, but without per-row kits, and price fields
                // are those of the first query since no price lookups ran. CODIGO_COR is trimmed
                // with no null check, so it must be non-null. Variant 1 joins attribute and
                // colour: "Azul " with colour "01 " gives "Azul [01]". A TAMANHO of 0 becomes an
                // empty string, and ComEstoque is true only for a positive balance.
                lista = parser.Select(r => new CodBarraStkPreco
                {
                    CodBarraItensKitList = kitLista.Count > 0 ? kitLista : null,
                    CodArtigo = r.COD_ARTIGO,
                    CodigoBarra = r.CODIGO_BARRA,
                    CodigoTabPreco = "",
                    CodClassifFiscal = r.COD_CLASSIF_FISCAL,
                    CodSku = r.COD_SKU,
                    ComEstoque = r.STK_SALDO_QTDE > 0 ? true : false,
                    ControlaSerial = false,
                    CorProduto = r.CODIGO_COR.Trim(),
                    DescArtigo = r.DESC_ARTIGO,
                    DescArtigoVarianteValor01 = string.IsNullOrEmpty(r.DESC_ATRIBUTO1) ? string.Empty : r.DESC_ATRIBUTO1.Trim() + " [" + r.CODIGO_COR.Trim() + "]",
                    DescArtigoVarianteValor02 = r.TAMANHO == 0 ? string.Empty : r.TAMANHO.ToString(),
                    DescArtigoVarianteValor03 = r.DESC_ATRIBUTO2,
                    DescArtigoVarianteValor04 = r.DESC_ATRIBUTO3,
                    DescArtigoVarianteValor05 = r.DESC_ATRIBUTO4,
                    DescSku = r.DESC_SKU,
                    DescVarianteResumido01 = r.CODIGO_COR.Trim(),
                    DescVarianteResumido02 = r.DESC_ATRIBUTO_RESUMIDO,
                    DescVarianteResumido03 = r.DESC_ATRIBUTO_RESUMIDO2,
                    DescVarianteResumido04 = r.DESC_ATRIBUTO_RESUMIDO3,
                    DescVarianteResumido05 = r.DESC_ATRIBUTO_RESUMIDO4,
                    Filial = "",
                    IdArtigo = r.ID_ARTIGO,
                    IdArtigoVarianteValor01 = r.ID_ATRIBUTO1,
                    IdArtigoVarianteValor02 = r.ID_ATRIBUTO,
                    IdArtigoVarianteValor03 = r.ID_ATRIBUTO2,
                    IdArtigoVarianteValor04 = r.ID_ATRIBUTO3,
                    IdArtigoVarianteValor05 = r.ID_ATRIBUTO4,
                    IdSku = r.ID_SKU,
                    IdSkuWeb = r.VALOR_INFORMADO,
                    IdSkuPreco = r.ID_SKU_PRECO,
                    IdTabPreco = r.ID_TAB_PRECO,
                    LimiteDesconto = r.LIMITE_DESCONTO,
                    LxEmbalagem = r.LX_EMBALAGEM,
                    Loja = "",
                    Preco = r.PRECO,
                    PrecoOriginal = r.PRECO_ORIGINAL,
                    DescontoTabPreco = r.DESCONTO_TAB_PRECO,
                    StkSaldoQtde = r.STK_SALDO_QTDE,
                    Tamanho = r.TAMANHO,
                    UidDocumento = r.UID_DOCUMENTO,
                    VariaPreco = true,
                    Peso = r.PESO,
                    Colecao = r.DESC_ARTIGO_ATRIBUTO4,
                    Fabricante = "",
                    GrupoProduto = "",
                    SubgrupoProduto = "",
                    CodCategoria = r.DESC_ARTIGO_ATRIBUTO1,
                    CodSubcategoria = r.DESC_ARTIGO_ATRIBUTO2,
                    Linha = "",
                    Griffe = "",

                }).Distinct().AsQueryable();
            } 

            // Distinct runs on CodBarraStkPreco objects, so which rows count as duplicates depends
            // on that type's equality.
            return lista;
        }

        #endregion

    }
}
