/*
 * Holds a barcode-level product, price and stock record and chooses how searches for it are
 * answered. OnSearchingReplacement reads the static environment flag and either hands the search
 * to a UX lookup or, in the POS environment, takes the filial, price table, barcode and SKU filter
 * values out of the search list. When a barcode or SKU was given, it uses a direct barcode or
 * reference lookup; otherwise it uses the generic search. BuscarProdutoKitUx runs the search SQL
 * itself against the context database. It then attaches a price, article attributes and a pack
 * quantity to each row, and returns one priced kit item.
 */
namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Beltaro.POSConector.BM;
    using Beltaro.AppConsultaStkPreco.BV.Util;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MobHelper;
    using System.Data.Entity.Core.Objects;
    using Beltaro.LinqExtensions;
    using System.ComponentModel.Composition;
    
    [Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="CodBarraStkPreco.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CodBarraStkPreco,CodBarraStkPreco.CodBarraItensKit];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_PRECO_ESTOQUE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="CodBarraStkPreco")]
    [Export(typeof(System.Object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraStkPreco")]
    public partial class CodBarraStkPreco : Beltaro.Data.Entity {
        
        private string _CodArtigo;
        
        private string _CodigoBarra;
        
        private string _CodigoTabPreco;
        
        private string _CodSku;
        
        private bool _ComEstoque;
        
        private System.Nullable<bool> _ControlaSerial;
        
        private string _CorProduto;
        
        private string _DescArtigo;
        
        private string _DescArtigoVarianteValor01;
        
        private string _DescArtigoVarianteValor02;
        
        private string _DescArtigoVarianteValor03;
        
        private string _DescArtigoVarianteValor04;
        
        private string _DescArtigoVarianteValor05;
        
        private System.Nullable<decimal> _DescontoTabPreco;
        
        private string _DescSku;
        
        private string _DescVarianteResumido01;
        
        private string _DescVarianteResumido02;
        
        private string _DescVarianteResumido03;
        
        private string _DescVarianteResumido04;
        
        private string _DescVarianteResumido05;
        
        private string _Filial;
        
        private int _IdArtigo;
        
        private System.Nullable<int> _IdArtigoVarianteValor01;
        
        private System.Nullable<int> _IdArtigoVarianteValor02;
        
        private System.Nullable<int> _IdArtigoVarianteValor03;
        
        private System.Nullable<int> _IdArtigoVarianteValor04;
        
        private System.Nullable<int> _IdArtigoVarianteValor05;
        
        private int _IdItemKit;
        
        private System.Nullable<int> _IdSku;
        
        private string _IdSkuWeb;
        
        private System.Nullable<int> _IdTabPreco;
        
        private System.Nullable<decimal> _LimiteDesconto;
        
        private string _Loja;
        
        private int _LxEmbalagem;
        
        private string _LxHash;
        
        private System.Nullable<decimal> _Peso;
        
        private System.Nullable<decimal> _Preco;
        
        private System.Nullable<decimal> _PrecoOriginal;
        
        private System.Nullable<decimal> _StkSaldoQtde;
        
        private int _Tamanho;
        
        private string _UidDocumento;
        
        private bool _VariaPreco;
        
        private string _Colecao;
        
        private string _SubgrupoProduto;
        
        private string _GrupoProduto;
        
        private string _Fabricante;
        
        private string _Linha;
        
        private string _Griffe;
        
        private string _CodCategoria;
        
        private string _CodSubcategoria;
        
        private int _Promotions;
        
        private System.Nullable<decimal> _Aliquota;
        
        private System.Nullable<int> _IdSkuPreco;
        
        private string _CodClassifFiscal;
        
        /// <summary>
        /// Random-access key for the entity; the class attribute names EntityUniqueKey as the
        /// publication view's primary key.
        /// </summary>
        private System.Guid _entityUniqueKey;
        
        /// <summary>
        /// Child rows of this record; the class attribute lists CodBarraItensKit under this type in
        /// its composition hierarchy.
        /// </summary>
        private System.Collections.Generic.IEnumerable<CodBarraItensKit> _CodBarraItensKitList;

        /// <summary>
        /// Replaces the default search, returning an IQueryable from one of three lookups picked by
        /// the static _Ambiente value; any value other than "UX" or "POS", including null, falls to
        /// BuscaProduto.
        /// </summary>
        public static System.Linq.IQueryable<CodBarraStkPreco> OnSearchingReplacement(Beltaro.POSConector.BM.ConectorPOS context, string dynQuery, System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            switch (Beltaro.POSConector.BM.ContextStartEvents._Ambiente)
            {
                case "UX":
                    return CodBarraStkPreco.BuscaProdutoUX(context, dynQuery, parameters, entitySearchList);
                case "POS":

                    // Filter values start empty, and RetornaValorSearchList also returns empty
                    // when a field is absent, so the blank checks below treat missing and blank
                    // filters alike.
                    string _Filial = string.Empty;
                    string _CodigoTabPreco = string.Empty;
                    string _CodigoBarra = string.Empty;
                    string _CodSku = string.Empty;

                    _Filial = RetornaValorSearchList(entitySearchList, "FILIAL");
                    _CodigoTabPreco = RetornaValorSearchList(entitySearchList, "CODIGOTABPRECO");
                    _CodigoBarra = RetornaValorSearchList(entitySearchList, "CODIGOBARRA");

                    _CodSku = RetornaValorSearchList(entitySearchList, "CODSKU");

                    // A search on CODARTIGO is accepted in place of CODSKU, so either field can
                    // drive the reference lookup.
                    if (string.IsNullOrWhiteSpace(_CodSku))
                        _CodSku = RetornaValorSearchList(entitySearchList, "CODARTIGO");

                    // Either a barcode or a SKU alone is enough for the direct lookup; the price
                    // table and filial are passed even when empty.
                    if (!string.IsNullOrWhiteSpace(_CodigoBarra) || !string.IsNullOrWhiteSpace(_CodSku))
                        return CodBarraStkPreco.BuscaProdutoPorCodBarraReferencia(context, _CodigoBarra, _CodSku, _CodigoTabPreco, _Filial);

                    // With neither barcode nor SKU, POS falls back to the same generic search as
                    // the default case.
                    return CodBarraStkPreco.BuscaProduto(context, dynQuery, parameters, entitySearchList);
                default:
                    return CodBarraStkPreco.BuscaProduto(context, dynQuery, parameters, entitySearchList);
            }
        }

        /// <summary>
        /// Returns, as text, the filter value given for a field of this entity, or an empty string
        /// when no entry of this entity names that field. The first matching entry wins.
        /// </summary>
        private static string RetornaValorSearchList(List<EntitySearch> entitySearchList, string nomePropriedade)
        {
            // Only search entries whose EntityName equals this class name are read; filters aimed
            // at other entities are ignored.
            foreach (var es in entitySearchList.Where(x => x.EntityName == nameof(CodBarraStkPreco)))
            {
                // The field name stored in the expression is upper-cased before comparing, but
                // nomePropriedade is not, so callers must pass the name in upper case as the
                // callers above do.
                int index = es.Expressions.FindIndex(x => x.Name.ToUpper() == "FIELD" && x.Value.ToString().ToUpper() == nomePropriedade);

                if (index < 0)
                    continue;

                // The value is taken from the second expression after the FIELD entry, skipping
                // the one between them. If that slot is not named VALUE, the search moves on to
                // the next entry.
                if (es.Expressions[index + 2].Name.ToUpper() == "VALUE")
                    return es.Expressions[index + 2].Value.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds one kit item for codigoBarra from the caller's search list. The list must have at
        /// least three expressions in its first entry, and the pack rows must include one for
        /// idSkuMenor whenever a priced row is found. Returns null when no row ends with a price
        /// above zero.
        /// </summary>
        private static CodBarraItensKit BuscarProdutoKitUx(ConectorPOS context, List<EntitySearch> entitySearchList, int idSku, int idSkuMenor, string codigoBarra)
        {
            // Writes the barcode into the third expression of the first search entry, so the
            // caller's list is changed before the SQL is built from it.
            entitySearchList.First().Expressions[2].Value = codigoBarra;

            // Stays zero; it is copied into both discount fields of every row below.
            decimal comprimento = 0;

            string SQL = string.Empty;
            string SQL2 = string.Empty;

            ParseBusinessClassPrice itemPreco = new ParseBusinessClassPrice();
            ParseBusinessClassArtigo itemArtigo = new ParseBusinessClassArtigo();

            string QUERY = QueryUtils.getSqlQuery(entitySearchList);
            // The search list is turned into raw SQL and run directly on the database, bypassing
            // LINQ to Entities.
            ParseBusinessClass[] item = context.Database.SqlQuery<ParseBusinessClass>(QUERY).ToArray();

            // Pack rows for idSku are loaded once, before the loop, and are read only when
            // QtdeItemKit is projected.
            var kitEmbalagem = context.Database.SqlQuery<ParseBusinessClassPack>(QueryUtils.QueryProdutoEmbalagem(idSku)).ToList();

            foreach (var i in item)
            {
                // The first price query uses idSku, idSkuMenor and QueryUtils.IdTabPreco rather
                // than values from the row, so it gives the same price for every row. Only the
                // fallback below depends on the row.
                SQL = QueryUtils.QueryProdutoPreco(idSku, idSkuMenor, QueryUtils.IdTabPreco);
                itemPreco = context.Database.SqlQuery<ParseBusinessClassPrice>(SQL).FirstOrDefault();

                // With no SKU price, the row's article price in the same table is tried.
                if (itemPreco == null)
                {
                    SQL = QueryUtils.QueryProdutoPrecoByArtigo(i.ID_ARTIGO, QueryUtils.IdTabPreco);
                    itemPreco = context.Database.SqlQuery<ParseBusinessClassPrice>(SQL).FirstOrDefault();
                }

                i.ID_TAB_PRECO = QueryUtils.IdTabPreco;
                // When neither query finds a price, the price id, price and original price become
                // 0. The row is then dropped by the PRECO > 0 filter.
                i.ID_SKU_PRECO = itemPreco?.ID_SKU_PRECO ?? 0;
                i.LIMITE_DESCONTO = comprimento;
                // Math.Round on decimal uses banker's rounding: 12.345 becomes 12.34 and 12.355
                // becomes 12.36.
                i.PRECO = Math.Round(itemPreco?.PRECO ?? 0, 2);
                i.PRECO_ORIGINAL = Math.Round(itemPreco?.PRECO_ORIGINAL ?? 0, 2);
                i.DESCONTO_TAB_PRECO = comprimento;

                // Article attributes are copied into DESC_ARTIGO_ATRIBUTO1 to 6; later Colecao,
                // CodCategoria and CodSubcategoria read attributes 4, 1 and 2. When the article is
                // missing, the row keeps the values the first query returned.
                SQL2 = QueryUtils.QueryVwArtigo(i.ID_ARTIGO);
                itemArtigo = context.Database.SqlQuery<ParseBusinessClassArtigo>(SQL2).FirstOrDefault();

                if (itemArtigo != null)
                {
                    i.DESC_ARTIGO_ATRIBUTO1 = itemArtigo.DESC_ATRIBUTO_01;
                    i.DESC_ARTIGO_ATRIBUTO2 = itemArtigo.DESC_ATRIBUTO_02;
                    i.DESC_ARTIGO_ATRIBUTO3 = itemArtigo.DESC_ATRIBUTO_03;
                    i.DESC_ARTIGO_ATRIBUTO4 = itemArtigo.DESC_ATRIBUTO_04;
                    i.DESC_ARTIGO_ATRIBUTO5 = itemArtigo.DESC_ATRIBUTO_05;
                    i.DESC_ARTIGO_ATRIBUTO6 = itemArtigo.DESC_ATRIBUTO_06;
                }
            }

            // The projection is deferred, so it runs only at Distinct().FirstOrDefault().
            // ComEstoque is true only for a stock balance above zero; a null balance counts as no
            // stock. Variant 01 joins the attribute and the trimmed color, e.g. "X" and "12" give
            // "X [12]". Variant 02 is empty when TAMANHO is 0. CODIGO_COR is trimmed
            // unconditionally.
            var selecaoFinal = item.Where(a => a.PRECO > 0).Select(r => new CodBarraItensKit
            {
                CodArtigo = r.COD_ARTIGO,
                CodigoBarra = r.CODIGO_BARRA,
                CodigoTabPreco = "",
                CodSku = r.COD_SKU,
                ComEstoque = r.STK_SALDO_QTDE != null && r.STK_SALDO_QTDE > 0 ? true : false,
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
                QtdeItemKit = (int)kitEmbalagem.Where(x => x.ID_SKU_MENOR == idSkuMenor).First().QTDE
            });

            // Only the first distinct projected item is returned; with no priced rows the result
            // is null.
            return selecaoFinal.Distinct().FirstOrDefault();
        }
        }
}
