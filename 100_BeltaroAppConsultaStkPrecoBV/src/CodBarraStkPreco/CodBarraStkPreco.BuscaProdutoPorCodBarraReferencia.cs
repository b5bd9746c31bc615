/*
 * Looks up price and stock rows for a barcode through the LX_LJ_INFO_PRODUTO procedure, adds
 * catalog attributes from active products, and builds CodBarraStkPreco entries with a computed
 * discount and hash. BuscaProdutoPorCodBarraReferencia then hands its list to ValidaKitProdutos.
 * For kit entries, ValidaKitProdutos fetches the components and looks each one up through the same
 * method again. It copies each component's values into a CodBarraItensKit item, and it replaces
 * the kit's stock with a 0 or 1 flag taken from the components.
 */
namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
    using System;
    using Beltaro.Data;
    using Beltaro.POSConector.BM;
    using Beltaro.Tools;
    using Beltaro.MobHelper;
	using System.Linq;
    using System.Reflection;
    using System.Collections.Generic;

    public partial class CodBarraStkPreco : Entity
    {
        private static System.Linq.IQueryable<CodBarraStkPreco> BuscaProdutoPorCodBarraReferencia(ConectorPOS context, string CodigoBarras, string Referencia, string CodigoTabelaPreco, string Filial)
        {
			// Taken once so every row is checked against the same day, with the time of day
			// removed.
			DateTime dtAtual = DateTime.Today.Date;

			// Materialized to an array because it is read twice: once for the product ids and once
			// as the left side of the in-memory join below.
			POS_PRECO_ESTOQUE_PROC[] qe = context.LX_LJ_INFO_PRODUTO(CodigoBarras, CodigoTabelaPreco, Filial, 0).ToArray();
			var idsProduto = qe.Select(at => at.PRODUTO).Distinct();
			// Products that are inactive, or that have no PRODUTOS_TAMANHOS row sharing their
			// GRADE, drop out here.
			var qproduto = from a in context.PRODUTOS
						   join b in context.PRODUTOS_TAMANHOS on a.GRADE equals b.GRADE
						   where !a.INATIVO && idsProduto.Contains(a.PRODUTO)
						   select new { a, b };

			// ToList brings the rows into memory, so the join with the procedure rows below runs
			// in LINQ to Objects.
			var dproduto = qproduto.Select(at => new { at.a.PRODUTO, at.a.GRUPO_PRODUTO, at.a.SUBGRUPO_PRODUTO, at.a.COLECAO, at.a.FABRICANTE, at.a.LINHA, at.a.GRIFFE, at.a.COD_CATEGORIA, at.a.COD_SUBCATEGORIA, at.b }).ToList();

            // The group join is flattened without a default, so it acts as an inner join:
            // procedure rows whose product was not loaded above produce no entry.
            var result =
				(from entity0 in qe
				 join entity1 in dproduto on entity0.PRODUTO equals entity1.PRODUTO into LftInnProd
				 from produto in LftInnProd

				 let round = 100
				 select new CodBarraStkPreco()
				 {
					 // DescontoTabPreco applies only when today falls within the promotion window,
					 // where an empty start or end, or the fixed 1900 value, counts as open.
					 // Inside that window, if PRECO and PRECO_LIQUIDO are both positive, the
					 // discount is their difference rounded to 2 places; for example, 100.00 and
					 // 85.50 give 14.50. Otherwise PROMOCAO_DESCONTO is taken as a percentage of
					 // PRECO; for example, 100 * 10 / 100 gives 10.
					 Aliquota = entity0.ALIQUOTA,
					 CodArtigo = entity0.PRODUTO,
					 CodigoBarra = entity0.CODIGO_BARRA,
					 CodigoTabPreco = "",
					 CodSku = entity0.PRODUTO,
					 ComEstoque = entity0.ESTOQUE > 0 ? true : false,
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
					 DescVarianteResumido02 = (produto.b.GetPropertyValue("TAMANHO_" + entity0.TAMANHO.ToString())?.ToString() ?? "").Trim(),
					 DescVarianteResumido03 = "",
					 DescVarianteResumido04 = "",
					 DescVarianteResumido05 = "",
					 Filial = "",
					 IdArtigo = entity0.ID_ARTIGO != null ? (int)entity0.ID_ARTIGO : 0,
					 IdArtigoVarianteValor01 = (0),
					 IdArtigoVarianteValor02 = (0),
					 IdArtigoVarianteValor03 = (0),
					 IdArtigoVarianteValor04 = (0),
					 IdArtigoVarianteValor05 = (0),
					 IdSku = (entity0.ID_SKU != null ? entity0.ID_SKU : 0),
					 IdSkuWeb = "",
					 IdTabPreco = (0),
					 IdSkuPreco = (null),
					 LimiteDesconto = entity0.LIMITE_DESCONTO,
					 Loja = "",
					 Preco = entity0.PRECO_LIQUIDO,
					 PrecoOriginal = entity0.PRECO,

					 DescontoTabPreco =
					 ((!entity0.INICIO_PROMOCAO.IsNullOrEmpty() && entity0.INICIO_PROMOCAO <= dtAtual) || entity0.INICIO_PROMOCAO.IsNullOrEmpty() || entity0.INICIO_PROMOCAO == new DateTime(1900, 1, 1)) && ((!entity0.FIM_PROMOCAO.IsNullOrEmpty() && entity0.FIM_PROMOCAO >= dtAtual) || entity0.FIM_PROMOCAO.IsNullOrEmpty() || entity0.FIM_PROMOCAO == new DateTime(1900, 1, 1)) ?
					 (entity0.PRECO > 0 && entity0.PRECO_LIQUIDO > 0)
					 ? Math.Round((decimal)entity0.PRECO - (decimal)entity0.PRECO_LIQUIDO, 2) :
					  ((entity0.PROMOCAO_DESCONTO) > 0 ? (((entity0.PRECO * entity0.PROMOCAO_DESCONTO) / round)) : 0)
					 : 0,

					 StkSaldoQtde = entity0.ESTOQUE != null ? Convert.ToDecimal(entity0.ESTOQUE) : (decimal?)null,
					 Tamanho = entity0.TAMANHO != null ? (int)entity0.TAMANHO : 0,
					 UidDocumento = "",
					 VariaPreco = entity0.VARIA_PRECO_COR != null ? (bool)entity0.VARIA_PRECO_COR : false,
					 LxEmbalagem = entity0.MONTAGEM_KIT.GetValueOrDefault(),
					 Peso = entity0.PESO,

					 GrupoProduto = (produto.GRUPO_PRODUTO ?? "").Trim(),
					 SubgrupoProduto = (produto.SUBGRUPO_PRODUTO ?? "").Trim(),
					 Colecao = (produto.COLECAO ?? "").Trim(),
					 Fabricante = (produto.FABRICANTE ?? "").Trim(),
					 Linha = (produto.LINHA ?? "").Trim(),
					 Griffe = (produto.GRIFFE ?? "").Trim(),
					 CodCategoria = (produto.COD_CATEGORIA ?? "").Trim(),
					 CodSubcategoria = (produto.COD_SUBCATEGORIA ?? "").Trim(),
					 LxHash = ((entity0.PRODUTO.Trim()) + "|" + (entity0.PRECO ?? 0m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Trim()).Encrypt()
				 }
				 			).Distinct().ToList();

			// Kit entries gain their component list and a replaced StkSaldoQtde before the result
			// is returned.
			result = ValidaKitProdutos(context, result, CodigoTabelaPreco, Filial);

			// The result is already an in-memory list, so further query operators run in memory,
			// not in the database.
			return result.AsQueryable<CodBarraStkPreco>();
		}

		/// <summary>
		/// Changes the entries of the given list in place and returns that same list.
		/// </summary>
		private static List<CodBarraStkPreco> ValidaKitProdutos(ConectorPOS context, List<CodBarraStkPreco> result, string codigoTabPreco, string filial)
		{
			List<CodBarraItensKit> itensKitList;
			POS_PRECO_KIT_PROC[] qf;
			CodBarraItensKit c;
			CodBarraStkPreco CodBarraStkPrecoTemp;
			PropertyInfo[] _properties;

			foreach (var p in result)
			{
				// Only entries whose LxEmbalagem equals 2 are expanded; all others pass through
				// unchanged.
				if (p.LxEmbalagem == 2)
				{
					itensKitList = new List<CodBarraItensKit>();
					qf = context.LX_KIT_PRODUTOS(p.CodSku, p.CorProduto, p.Tamanho).ToArray();

					foreach (POS_PRECO_KIT_PROC kit in qf)
					{
						c = new CodBarraItensKit();

						// This calls back into the barcode lookup, so a component that is itself a
						// kit is expanded too. Only the first match is kept.
						CodBarraStkPrecoTemp = BuscaProdutoPorCodBarraReferencia(context, kit.CODIGO_BARRA, string.Empty, codigoTabPreco, filial)
							.FirstOrDefault();

						// A component with no match is skipped, so it cannot mark the kit as out
						// of stock.
						if (CodBarraStkPrecoTemp == null)
							continue;

						_properties = CodBarraStkPrecoTemp.GetType().GetProperties();
						String[] ignoreProps = { "EntityUniqueKey", "CodBarraItensKitList", "Promotions" };

						// Copies each property by name, so CodBarraItensKit must expose a writable
						// property for every name not ignored here, or GetProperty returns null.
						foreach (PropertyInfo property in _properties.Where(at => !ignoreProps.Contains(at.Name)))
							c.GetType().GetProperty(property.Name).SetValue(c, property.GetValue(CodBarraStkPrecoTemp, null), null);

						c.QtdeItemKit = kit.QTDE;

						itensKitList.Add(c);
					}

					// Sets 1 when no component lacks stock, else 0. For example, components with
					// stock flags true and false give 0, and an empty component list gives 1.
					p.StkSaldoQtde = (itensKitList.Where(at => at.ComEstoque == false).Count() == 0 ? 1 : 0);
					p.CodBarraItensKitList = itensKitList;
				}
			}

			return result;
		}
	}
}
