/*
 * Search results for the stock-and-price lookup are read with raw SQL and turned into
 * ArtigoStkPreco objects carrying price, stock, variant and kit data. BuscaProdutoUX runs the
 * search query built from the entity search list. When QueryUtils.BuscaPrecoProduto is set, it
 * enriches each row in place with further queries: pack rows (LX_EMBALAGEM 3) get their component
 * prices summed and a kit item list, other rows take a table price adjusted by the
 * ContextStartEvents flags, and every row gets article attribute descriptions. The rows are then
 * projected into entities, with kit lists passed through a dictionary keyed by row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Dynamic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Entity = Beltaro.Data.Entity;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.AppConsultaStkPreco.BV.Util;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
		
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
	public partial class ArtigoStkPreco: Entity
	{
		#region Primitive Properties

		/// <summary>
		/// DataMember puts each property below into the serialized data contract; BuscaProdutoUX
		/// fills this one from the row's DESC_ATRIBUTO4.
		/// </summary>
		[DataMember()]
		public string DescArtigoVarianteValor05 { get; set; }

		/// <summary>
		/// PrecoOriginal minus Preco, rounded to two places, and 0 for pack items; for example, an
		/// original of 100.00 and a price of 79.90 give 20.10.
		/// </summary>
		[DataMember()]
		public decimal? DescontoTabPreco { get; set; }

		[DataMember()]
		public string DescSku { get; set; }

		[DataMember()]
		public string DescVarianteResumido01 { get; set; }

		[DataMember()]
		public string DescVarianteResumido02 { get; set; }

		[DataMember()]
		public string DescVarianteResumido03 { get; set; }

		[DataMember()]
		public string DescVarianteResumido04 { get; set; }

		[DataMember()]
		public string DescVarianteResumido05 { get; set; }

		/// <summary>
		/// BuscaProdutoUX sets this to an empty string, as it does Loja, Fabricante, GrupoProduto
		/// and SubgrupoProduto.
		/// </summary>
		[DataMember()]
		public string Filial { get; set; }

		[DataMember()]
		public int IdArtigo { get; set; }

		[DataMember()]
		public int? IdArtigoVarianteValor01 { get; set; }

		[DataMember()]
		public int? IdArtigoVarianteValor02 { get; set; }

		[DataMember()]
		public int? IdArtigoVarianteValor03 { get; set; }

		[DataMember()]
		public int? IdArtigoVarianteValor04 { get; set; }

		[DataMember()]
		public int? IdArtigoVarianteValor05 { get; set; }

		[DataMember()]
		public int? IdSku { get; set; }

		/// <summary>
		/// Carries the search row's VALOR_INFORMADO column.
		/// </summary>
		[DataMember()]
		public string IdSkuWeb { get; set; }

		/// <summary>
		/// For pack items this is QueryUtils.IdTabPreco; otherwise it is the table id of the
		/// matched price row, or the search query's own value when no price row is found.
		/// </summary>
		[DataMember()]
		public int? IdTabPreco { get; set; }

		/// <summary>
		/// Zero for pack items; otherwise copied from the matched price row.
		/// </summary>
		[DataMember()]
		public decimal? LimiteDesconto { get; set; }

		[DataMember()]
		public string Loja { get; set; }

		/// <summary>
		/// Copied from LX_EMBALAGEM; value 3 selects component-summed pricing and a kit item list.
		/// </summary>
		[DataMember()]
		public int LxEmbalagem { get; set; }

		[DataMember()]
		public decimal? Peso { get; set; }
        
        /// <summary>
        /// For packs, the sum of component prices rounded to two places; otherwise the table price
        /// after the normalization in BuscaProdutoUX.
        /// </summary>
        [DataMember()]
		public decimal? Preco { get; set; }

		[DataMember()]
		public decimal? PrecoOriginal { get; set; }
		
        /// <summary>
        /// A null quantity counts as zero when ComEstoque is derived, so ComEstoque is true only
        /// for a quantity above zero.
        /// </summary>
        [DataMember()]
		public decimal? StkSaldoQtde { get; set; }

		/// <summary>
		/// Zero gives an empty DescArtigoVarianteValor02; any other value becomes its number text.
		/// </summary>
		[DataMember()]
		public int Tamanho { get; set; }

		[DataMember()]
		public string UidDocumento { get; set; }

		/// <summary>
		/// BuscaProdutoUX sets this to true for every item.
		/// </summary>
		[DataMember()]
		public bool VariaPreco { get; set; }

		[DataMember()]
		public string GrupoProduto { get; set; }

		[DataMember()]
		public string SubgrupoProduto { get; set; }

		[DataMember()]
		public string Colecao { get; set; }

		[DataMember()]
		public string Fabricante { get; set; }
		#endregion

		/// <summary>
		/// The search rows are materialized with ToArray first, so every enrichment query below
		/// runs once per row, and once per component for packs, before the projection. The result
		/// is an in-memory sequence wrapped by AsQueryable, so further operators run as LINQ to
		/// Objects.
		/// </summary>
		private static IQueryable<ArtigoStkPreco> BuscaProdutoUX(ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
			string sqlQuey = QueryUtils.getSqlQuery(entitySearchList);
            ParseBusinessClass[] result = context.Database.SqlQuery<ParseBusinessClass>(sqlQuey).ToArray();
            // Keyed by the row object; only pack rows get an entry, which the projection reads to
            // attach ArtigoItensKitList.
            Dictionary<ParseBusinessClass, List<ArtigoItensKit>> kitsPorProduto = new Dictionary<ParseBusinessClass, List<ArtigoItensKit>>();

            // When this is off, rows keep the price and attribute columns the search query
            // returned, and no kit lists are built.
            if(QueryUtils.BuscaPrecoProduto)
            {
                foreach (ParseBusinessClass r in result)
                {
                    string queryPreco = string.Empty;
                    string queryArtigo = string.Empty;
                    ParseBusinessClassPrice precoProduto = new ParseBusinessClassPrice();
                    ParseBusinessClassArtigo artigo = new ParseBusinessClassArtigo();

                    if (r.LX_EMBALAGEM == 3)
                    {
                        decimal precoUnitario = 0; decimal precoUnitarioOriginal = 0;
                        List<ArtigoItensKit> kitLista = new List<ArtigoItensKit>();
                        // The entry is registered before components are read, so a pack with no
                        // usable components still has an empty list, which the projection turns
                        // into null.
                        kitsPorProduto[r] = kitLista;
                        string queryPacote = QueryUtils.QueryProdutoEmbalagem(r.ID_SKU);
                        var listaPacotes = context.Database.SqlQuery<ParseBusinessClassPack>(queryPacote).ToList();
        
                        foreach (ParseBusinessClassPack p in listaPacotes)
                        {
                            // A component without a barcode row gets no kit item, but its price is
                            // still added below.
                            string queryCodigoBarraCatSku = QueryUtils.QueryCatSkuCodigoBarra(p.ID_SKU_MENOR);
                            ParserBusinessClassCatSkuCodBar catSku = context.Database.SqlQuery<ParserBusinessClassCatSkuCodBar>(queryCodigoBarraCatSku).FirstOrDefault();

                            if (catSku != null)
                            {
                                ArtigoItensKit artigoKit = BuscarProdutoKitUx(context, entitySearchList, r.ID_SKU, p.ID_SKU_MENOR, catSku.CODIGO_BARRA);
                                if (artigoKit != null)
                                {
                                    // A component is skipped when its article or its SKU already
                                    // appears in the list, so two components sharing either id
                                    // yield a single kit item.
                                    bool exists = kitLista.Any(c => c.IdArtigo == artigoKit.IdArtigo || c.IdSku == artigoKit.IdSku);
                                    if (!exists)
                                        kitLista.Add(artigoKit);
                                }
                            }

                            // The price is looked up by pack SKU and component SKU in the
                            // configured table. The fallback queries the pack's own article
                            // (r.ID_ARTIGO), not the component's, in the same table.
                            queryPreco = QueryUtils.QueryProdutoPreco(r.ID_SKU, p.ID_SKU_MENOR, QueryUtils.IdTabPreco);
                            precoProduto = context.Database.SqlQuery<ParseBusinessClassPrice>(queryPreco).FirstOrDefault();

                            if (precoProduto == null)
                            {
                                queryPreco = QueryUtils.QueryProdutoPrecoByArtigo(r.ID_ARTIGO, QueryUtils.IdTabPreco);
                                precoProduto = context.Database.SqlQuery<ParseBusinessClassPrice>(queryPreco).FirstOrDefault();
                            }

                            if (precoProduto != null)
                            {
                                // A missing price or price row adds zero; for example, components
                                // at 19.90 and 30.10 sum to 50.00.
                                precoUnitario = precoUnitario + (precoProduto.PRECO ?? 0);
                                precoUnitarioOriginal = precoUnitarioOriginal + (precoProduto.PRECO_ORIGINAL ?? 0);
                            }
                        }
                        r.ID_TAB_PRECO = QueryUtils.IdTabPreco;
                        // precoProduto holds the last component's lookup. Its ID_SKU_PRECO is
                        // used, 0 if that lookup found nothing, and the default of the fresh
                        // object from above if the pack has no components.
                        r.ID_SKU_PRECO = precoProduto?.ID_SKU_PRECO ?? 0;
                        r.LIMITE_DESCONTO = 0;
                        r.PRECO = Math.Round(precoUnitario, 2);
                        r.PRECO_ORIGINAL = Math.Round(precoUnitarioOriginal, 2);
                        r.DESCONTO_TAB_PRECO = 0;
                    }
                    else
                    {
                        // For a non-pack row, the same SKU is passed as both pack and component
                        // id, with the same article fallback.
                        queryPreco = QueryUtils.QueryProdutoPreco(r.ID_SKU, r.ID_SKU, QueryUtils.IdTabPreco);
                        precoProduto = context.Database.SqlQuery<ParseBusinessClassPrice>(queryPreco).FirstOrDefault();

                        if (precoProduto == null)
                        {
                            queryPreco = QueryUtils.QueryProdutoPrecoByArtigo(r.ID_ARTIGO, QueryUtils.IdTabPreco);
                            precoProduto = context.Database.SqlQuery<ParseBusinessClassPrice>(queryPreco).FirstOrDefault();
                        }

                        // When no price row is found, the row keeps the search query's own price
                        // columns and the normalization below is skipped.
                        if (precoProduto != null)
                        {
                            r.ID_TAB_PRECO = precoProduto.ID_TAB_PRECO;
                            r.ID_SKU_PRECO = precoProduto.ID_SKU_PRECO;
                            r.LIMITE_DESCONTO = precoProduto.LIMITE_DESCONTO;

                            // With the promo flag, both prices take the original value, so the
                            // discount comes out zero. With the discount flag set instead, the
                            // table price fills both, so the discount is also zero.
                            if (ContextStartEvents._HabilitaPromoDorverel)
                            {
                                r.PRECO = precoProduto.PRECO_ORIGINAL;
                                r.PRECO_ORIGINAL = precoProduto.PRECO_ORIGINAL;
                            }
                            else
                            {
                                if (ContextStartEvents._DesabilitaDescontoTabPreco)
                                {
                                    r.PRECO = precoProduto.PRECO;
                                    r.PRECO_ORIGINAL = r.PRECO;
                                }
                                else
                                {
                                    r.PRECO = precoProduto.PRECO;
                                    r.PRECO_ORIGINAL = precoProduto.PRECO_ORIGINAL;
                                }
                            }
                            // A zero price falls back to the original, and a non-positive original
                            // or one below the price is raised to the price. For example, price
                            // 120 with original 100 gives original 120 and discount 0. Comparisons
                            // against null are false, so a null passes through unchanged and
                            // counts as 0 in the discount.
                            if (r.PRECO == 0) r.PRECO = r.PRECO_ORIGINAL;
                            else if (r.PRECO_ORIGINAL <= 0) r.PRECO_ORIGINAL = r.PRECO;
                            else if (r.PRECO_ORIGINAL < r.PRECO) r.PRECO_ORIGINAL = r.PRECO;
                            r.DESCONTO_TAB_PRECO = Math.Round((r.PRECO_ORIGINAL ?? 0) - (r.PRECO ?? 0), 2);
                        }
                    }

                    // Runs for every row, pack or not; Colecao, CodCategoria and CodSubcategoria
                    // are read from the attributes filled here.
                    queryArtigo = QueryUtils.QueryVwArtigo(r.ID_ARTIGO);
                    artigo = context.Database.SqlQuery<ParseBusinessClassArtigo>(queryArtigo).FirstOrDefault();

                    if (artigo != null)
                    {
                        r.DESC_ARTIGO_ATRIBUTO1 = artigo.DESC_ATRIBUTO_01;
                        r.DESC_ARTIGO_ATRIBUTO2 = artigo.DESC_ATRIBUTO_02;
                        r.DESC_ARTIGO_ATRIBUTO3 = artigo.DESC_ATRIBUTO_03;
                        r.DESC_ARTIGO_ATRIBUTO4 = artigo.DESC_ATRIBUTO_04;
                        r.DESC_ARTIGO_ATRIBUTO5 = artigo.DESC_ATRIBUTO_05;
                        r.DESC_ARTIGO_ATRIBUTO6 = artigo.DESC_ATRIBUTO_06;
                    }
                }
            }

            // CodigoBarra falls back to COD_SKU when the barcode is null or empty. Variant 01
            // joins the trimmed description and colour code; for example, "Azul " and " 012" give
            // "Azul [012]", and an empty description gives an empty string. Distinct is applied to
            // the projected entities before wrapping.
            IQueryable<ArtigoStkPreco> retorno = result.Select(r => new ArtigoStkPreco
            {
                ArtigoItensKitList = kitsPorProduto.ContainsKey(r) && kitsPorProduto[r].Count > 0 ? kitsPorProduto[r] : null,
                CodArtigo = r.COD_ARTIGO,
                CodClassifFiscal = r.COD_CLASSIF_FISCAL,
                CodigoBarra = string.IsNullOrEmpty(r.CODIGO_BARRA) ? r.COD_SKU : r.CODIGO_BARRA,
                CodigoTabPreco = "",
                CodSku = r.COD_SKU,
                ComEstoque = (r.STK_SALDO_QTDE ?? 0) > 0 ? true : false,
                ControlaSerial = false,
                CorProduto = r.CODIGO_COR.Trim(),
                DescArtigo = r.DESC_ARTIGO,
                DescArtigoVarianteValor01 = string.IsNullOrEmpty(r.DESC_ATRIBUTO1) ? string.Empty : r.DESC_ATRIBUTO1.Trim()  + " [" + r.CODIGO_COR.Trim() + "]",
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
                IdTabPreco = r.ID_TAB_PRECO,
                IdSkuPreco = r.ID_SKU_PRECO,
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
                Griffe = ""
            }).Distinct().AsQueryable();

            return retorno;
        }
	}
}
