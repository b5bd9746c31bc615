// The default search of ArtigoStkPreco (its callers: OnSearchingReplacement, outside the UX and POS
// cases and for the POS without barcode or reference): the POS_PRECO_ESTOQUE rows the dynamic filter keeps,
// each column on its property as the metadata maps it (ComEstoque from STK_SALDO_QTDE, IdItemKit 1,
// LxEmbalagem 0), then the business filter on ComEstoque.
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.POSConector.BM;
using Beltaro.Tools;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    public partial class ArtigoStkPreco
    {
        private static IQueryable<ArtigoStkPreco> BuscaProduto(ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<ArtigoStkPreco> query = context.POS_PRECO_ESTOQUE.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, parameters.ToArray()).Select(e => new ArtigoStkPreco
            {
                CodArtigo = e.COD_ARTIGO,
                CodigoBarra = e.CODIGO_BARRA,
                CodigoTabPreco = e.CODIGO_TAB_PRECO,
                CodClassifFiscal = e.COD_CLASSIF_FISCAL,
                CodSku = e.COD_SKU,
                ComEstoque = e.STK_SALDO_QTDE != null && e.STK_SALDO_QTDE > 0 ? true : false,
                ControlaSerial = e.CONTROLA_SERIAL,
                CorProduto = e.COR_PRODUTO,
                DescArtigo = e.DESC_ARTIGO,
                DescArtigoVarianteValor01 = e.DESC_ARTIGO_VARIANTE_VALOR_01,
                DescArtigoVarianteValor02 = e.DESC_ARTIGO_VARIANTE_VALOR_02,
                DescArtigoVarianteValor03 = e.DESC_ARTIGO_VARIANTE_VALOR_03,
                DescArtigoVarianteValor04 = e.DESC_ARTIGO_VARIANTE_VALOR_04,
                DescArtigoVarianteValor05 = e.DESC_ARTIGO_VARIANTE_VALOR_05,
                DescontoTabPreco = e.DESCONTO_TAB_PRECO,
                DescSku = e.DESC_SKU,
                DescVarianteResumido01 = e.DESC_VARIANTE_RESUMIDO_01,
                DescVarianteResumido02 = e.DESC_VARIANTE_RESUMIDO_02,
                DescVarianteResumido03 = e.DESC_VARIANTE_RESUMIDO_03,
                DescVarianteResumido04 = e.DESC_VARIANTE_RESUMIDO_04,
                DescVarianteResumido05 = e.DESC_VARIANTE_RESUMIDO_05,
                Filial = e.FILIAL,
                IdArtigo = e.ID_ARTIGO,
                IdArtigoVarianteValor01 = e.ID_ARTIGO_VARIANTE_VALOR_01,
                IdArtigoVarianteValor02 = e.ID_ARTIGO_VARIANTE_VALOR_02,
                IdArtigoVarianteValor03 = e.ID_ARTIGO_VARIANTE_VALOR_03,
                IdArtigoVarianteValor04 = e.ID_ARTIGO_VARIANTE_VALOR_04,
                IdArtigoVarianteValor05 = e.ID_ARTIGO_VARIANTE_VALOR_05,
                IdItemKit = 1,
                IdSku = e.ID_SKU,
                IdSkuWeb = e.ID_SKU_WEB,
                IdTabPreco = e.ID_TAB_PRECO,
                LimiteDesconto = e.LIMITE_DESCONTO,
                Loja = e.LOJA,
                LxEmbalagem = 0,
                Peso = e.PESO,
                Preco = e.PRECO,
                PrecoOriginal = e.PRECO_ORIGINAL,
                StkSaldoQtde = e.STK_SALDO_QTDE,
                Tamanho = e.TAMANHO,
                UidDocumento = e.UID_DOCUMENTO,
                VariaPreco = e.VARIA_PRECO
            });
            SetArtigoStkPrecoBusinessFilter(ref query, entitySearchList);
            return query;
        }
    }
}
