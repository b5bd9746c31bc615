/*
 * Serves the product price and stock lookup as a read-only entity. OnSearchingReplacement picks a
 * search strategy from ContextStartEvents._Ambiente. In the POS case it reads filter values out of
 * the EntitySearch list through RetornaValorSearchList and chooses one of three searches.
 * SetArtigoStkPrecoBusinessFilter narrows an existing query on ComEstoque. BuscarProdutoKitUx
 * rewrites the first search entry into a barcode search and runs raw SQL. It then fills each row
 * with price and article attributes from further queries and returns the first priced row as an
 * ArtigoItensKit.
 */
using System;  
using System.Linq;  
using System.Data;  
using System.Runtime.Serialization;  
using System.ComponentModel;  
using System.ComponentModel.DataAnnotations;  
using System.Data.Entity.Core.Objects;  
using System.Transactions;  
using Beltaro.Tools;  
using System.ComponentModel.Composition;  
using Beltaro.Data;  
using System.ServiceModel.DomainServices.Hosting;  
using System.ServiceModel.DomainServices.Server;  
using Beltaro.POSConector.BM;  
using System.Runtime.Serialization.Formatters;  
using System.Xml.XPath;  
using System.Collections.Generic;  
using System.Linq.Expressions;  

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "ArtigoStkPreco.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ArtigoStkPreco,ArtigoStkPreco.ArtigoItensKit];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_PRECO_ESTOQUE];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]

    [DataContract(IsReference = false, Name = "ArtigoStkPreco")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco")]
    public partial class ArtigoStkPreco : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the entity's data members. The Nullable&lt;&gt; ones (price, stock
        /// balance, weight, variant ids) can be empty, while ComEstoque, IdArtigo, IdItemKit,
        /// Tamanho and LxEmbalagem always hold a value, defaulting to false or 0.
        /// </summary>
        private string _CodArtigo;
        private string _CodigoBarra;
        private string _CodigoTabPreco;
        private string _CodClassifFiscal;
        private string _CodSku;
        private bool _ComEstoque;
        private Nullable<bool> _ControlaSerial;
        private string _CorProduto;
        private string _DescArtigo;
        private string _DescArtigoVarianteValor01;
        private string _DescArtigoVarianteValor02;
        private string _DescArtigoVarianteValor03;
        private string _DescArtigoVarianteValor04;
        private string _DescArtigoVarianteValor05;
        private Nullable<decimal> _DescontoTabPreco;
        private string _DescSku;
        private string _DescVarianteResumido01;
        private string _DescVarianteResumido02;
        private string _DescVarianteResumido03;
        private string _DescVarianteResumido04;
        private string _DescVarianteResumido05;

        private string _Filial;
        private int _IdArtigo;
        private Nullable<int> _IdArtigoVarianteValor01;
        private Nullable<int> _IdArtigoVarianteValor02;
        private Nullable<int> _IdArtigoVarianteValor03;
        private Nullable<int> _IdArtigoVarianteValor04;
        private Nullable<int> _IdArtigoVarianteValor05;
        private int _IdItemKit;
        private Nullable<int> _IdSku;
        private string _IdSkuWeb;
        private Nullable<int> _IdTabPreco;
        private Nullable<decimal> _LimiteDesconto;
        private string _Loja;
        private int _LxEmbalagem;
        private string _LxHash;
        private Nullable<decimal> _Peso;
        private Nullable<decimal> _Preco;
        private Nullable<decimal> _PrecoOriginal;
        private Nullable<decimal> _StkSaldoQtde;
        private int _Tamanho;
        private string _UidDocumento;
        private bool _VariaPreco;
        private string _GrupoProduto;
        private string _SubgrupoProduto;
        private string _Colecao;
        private string _Fabricante;


        
        /// <summary>
        /// OnSearchingReplacement - Evento de pesquisa de entidade personalizado para a entidade ProductPriceStock (Estoque e Preço de produto para Consulta e Reserva de Pedido)
        /// </summary>
        /// <param name="dynQuery">Expressão a ser utilizada no Where da pesquisa (Gerada a partir do Binding Source)</param>
        /// <param name="parameters">Parâmetros a serem informados na query no banco</param>
        /// <returns>IQueryable (Next) do tipo ArtigoStkPreco</returns>
        public static IQueryable<ArtigoStkPreco> OnSearchingReplacement(Beltaro.POSConector.BM.ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The environment string selects the strategy: "UX" and "POS" are handled explicitly,
            // and any other value, including null, falls to the default BuscaProduto search.
            switch (ContextStartEvents._Ambiente)
            {
                case "UX":
                    return BuscaProdutoUX(context, dynQuery, parameters, entitySearchList);
                case "POS":
                    var filial = string.Empty;
                    var codigoTabPreco = string.Empty; 
                    var codigoBarra = string.Empty;
                    var codigoSku = string.Empty;
                    var referencia = string.Empty;
                    var cor = string.Empty;
                    var tamanho = string.Empty;

                    // Each lookup returns string.Empty when the filter is absent, so every
                    // variable below is either the typed value or empty, never null.
                    filial = RetornaValorSearchList(entitySearchList, "FILIAL");
                    codigoTabPreco = RetornaValorSearchList(entitySearchList, "CODIGOTABPRECO");
                    codigoBarra = RetornaValorSearchList(entitySearchList, "CODIGOBARRA");
                    codigoSku = RetornaValorSearchList(entitySearchList, "CODSKU");

                    // When no CODSKU filter was given, a CODARTIGO filter is treated as the SKU
                    // code, so both fields feed the same reference search.
                    if (string.IsNullOrWhiteSpace(codigoSku))
                        codigoSku = RetornaValorSearchList(entitySearchList, "CODARTIGO");

                    // Colour is taken from the first variant description and size from the second
                    // short variant description, matching how those columns are filled for
                    // display.
                    cor = RetornaValorSearchList(entitySearchList, "DESCARTIGOVARIANTEVALOR01");
                    tamanho = RetornaValorSearchList(entitySearchList, "DESCVARIANTERESUMIDO02");

                    // Barcode or reference takes priority: if CodigoBarra and a colour are both
                    // filled, only the barcode search runs and the colour is ignored.
                    if (!string.IsNullOrWhiteSpace(codigoBarra) || !string.IsNullOrWhiteSpace(codigoSku))
                    {
                        return BuscaProdutoPorCodBarraReferencia(context, codigoBarra, codigoSku, codigoTabPreco, filial);
                    }
                    else if (!string.IsNullOrWhiteSpace(cor) || !string.IsNullOrWhiteSpace(tamanho))
                    {
                        return BuscaProduto(context, dynQuery, parameters, entitySearchList);
                    }
                    else
                    {
                        // With no barcode, reference, colour or size filter, the generic list
                        // search is used.
                        return BuscaProdutoLista(context, dynQuery, parameters, entitySearchList);
                    }

                default:
                    return BuscaProduto(context, dynQuery, parameters, entitySearchList);
            }
        }

        #region Métodos da pesquisa POS
        /// <summary>
        /// Scans only ArtigoStkPreco entries and expects each condition as three consecutive
        /// expressions: Field, Operator, Value. The field name is upper-cased before comparing, so
        /// callers must pass nomePropriedade in upper case. The operator is not checked, and the
        /// first matching entry wins.
        /// </summary>
        private static string RetornaValorSearchList(List<EntitySearch> entitySearchList, string nomePropriedade)
        {
            var query = entitySearchList.Where(x => x.EntityName == "ArtigoStkPreco");
            foreach (EntitySearch searchProp in query)
            {
                // Example: expressions [Field="CodSku", Operator="==", Value="ABC"] with
                // nomePropriedade "CODSKU" give idxField 0, and the value "ABC" is read at index
                // 2.
                var idxField = searchProp.Expressions.FindIndex(x => x.Name.ToUpper() =="FIELD" && x.Value.ToString().ToUpper() == nomePropriedade);
                if (idxField >= 0)
                {
                    // If the third expression is not a Value, this entry is skipped and the search
                    // continues with the next ArtigoStkPreco entry.
                    if (searchProp.Expressions[idxField + 2].Name.ToUpper() == "VALUE")
                        return searchProp.Expressions[idxField + 2].Value.ToString();
                }
            }

            // Empty string signals that the filter is not present; callers test it with
            // IsNullOrWhiteSpace.
            return string.Empty;
        }

        /// <summary>
        /// Metodo para implementar filtros nas pesquisas de ComEstoque
        /// </summary> 
        [IgnoreAttribute]
        private static void SetArtigoStkPrecoBusinessFilter(ref IQueryable<ArtigoStkPreco> query, List<EntitySearch> entitySearchList)
        {
            // Unlike RetornaValorSearchList, names here are matched case-sensitively ("Field",
            // "Operator", "Value"). The field may appear either as ComEstoque or as the literal
            // computed stock expression text. Because query is passed by ref, each matching
            // condition replaces the caller's query, so several conditions combine as AND.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch searchProp in entitySearchList.Where(e => e.EntityName == "ArtigoStkPreco"))
                {
                    foreach (EntitySearchExpression sub in searchProp.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString()) == "ComEstoque" || (e.Value.ToString()) == "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")))
                    {
                        // The Field's position locates its operator and value in the next two
                        // slots.
                        var idx = searchProp.Expressions.IndexOf(sub);

                        // Guards the two look-ahead reads; for example, with Count 3 and idx 0,
                        // index 2 exists and the condition is read.
                        if ((idx + 2) < searchProp.Expressions.Count)
                        {
                            if (searchProp.Expressions[idx + 1].Name == "Operator" && searchProp.Expressions[idx + 2].Name == "Value")
                            {
                                var operand = searchProp.Expressions[idx + 1].Value.ToString();

                                var o = searchProp.Expressions[idx + 2].Value;
                                // A value the IsNullOrEmpty check rejects adds no condition and
                                // moves on to the next Field.
                                if (o.IsNullOrEmpty())
                                    continue;
                                // Only == and != are applied; any other operator leaves the query
                                // unchanged. The value must be a boxed bool for the cast to
                                // succeed.
                                switch (operand)
                                {
                                    case "==":
                                        // Copying into a local lets the expression tree capture a
                                        // plain bool constant for the provider to translate.
                                        var tmpComEstoque1 = (Boolean)o;
                                        query = query.Where(r => r.ComEstoque == tmpComEstoque1);
                                        break;
                                    case "!=":
                                        var tmpComEstoque2 = (Boolean)o;
                                        query = query.Where(r => r.ComEstoque != tmpComEstoque2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the first search entry's first and third expressions to make it a CodigoBarra
        /// search with the given barcode. This changes the caller's list and needs at least one
        /// entry with three expressions.
        /// </summary>
        private static ArtigoItensKit BuscarProdutoKitUx(Beltaro.POSConector.BM.ConectorPOS context, List<EntitySearch> entitySearchList, int idSku, int idSkuMenor, string codigoBarra)
        {
            entitySearchList[0].Expressions[0].Value = "CodigoBarra";
            entitySearchList[0].Expressions[2].Value = codigoBarra;

            #region Declaração variável
            string tmpSqlQueryPreco = string.Empty;
            string tmpSqlQuery = string.Empty;

            Util.ParseBusinessClassPrice tmpStkPreco = new Util.ParseBusinessClassPrice();
            Util.ParseBusinessClassArtigo tmpArtigo = new Util.ParseBusinessClassArtigo();
            #endregion

            // ToArray materialises the rows so the loop below can modify each item in place before
            // filtering.
            var sqlQuery = Util.QueryUtils.getSqlQuery(entitySearchList);
            var sql = context.Database.SqlQuery<Util.ParseBusinessClass>(sqlQuery).ToArray();

            #region Rotina para adição de Itens na lista ArtigoStkPreco
            foreach (var item in sql)
            {
                #region Parse
                // The price query uses idSku, idSkuMenor and the shared IdTabPreco, none of which
                // depend on item, so every row gets the same SKU-level price unless the fallback
                // runs.
                tmpSqlQueryPreco = Beltaro.AppConsultaStkPreco.BV.Util.QueryUtils.QueryProdutoPreco(idSku, idSkuMenor, Util.QueryUtils.IdTabPreco);

                tmpStkPreco = context.Database.SqlQuery<Util.ParseBusinessClassPrice>(tmpSqlQueryPreco).FirstOrDefault();

                // When no SKU price exists, the price is looked up by the row's article id in the
                // same price table.
                if (tmpStkPreco == null)
                {
                    tmpSqlQueryPreco = Beltaro.AppConsultaStkPreco.BV.Util.QueryUtils.QueryProdutoPrecoByArtigo(item.ID_ARTIGO, Util.QueryUtils.IdTabPreco);

                    tmpStkPreco = context.Database.SqlQuery<Util.ParseBusinessClassPrice>(tmpSqlQueryPreco).FirstOrDefault();
                }

                item.ID_TAB_PRECO = Util.QueryUtils.IdTabPreco;
                // Without any price row, ID_SKU_PRECO and both prices become 0, which later
                // excludes the row from the result.
                item.ID_SKU_PRECO = tmpStkPreco?.ID_SKU_PRECO ?? 0;

                // Discount limit and table discount are always zero on this path.
                item.LIMITE_DESCONTO = 0;

                // Decimal.Round uses banker's rounding to two places, so 10.125 becomes 10.12 and
                // 10.135 becomes 10.14.
                item.PRECO = Decimal.Round(tmpStkPreco?.PRECO??0, 2);
                item.PRECO_ORIGINAL = Decimal.Round(tmpStkPreco?.PRECO_ORIGINAL??0, 2);
                item.DESCONTO_TAB_PRECO = 0;


                // Article attribute descriptions are overwritten only when the article view
                // returns a row; otherwise the values from the main query remain.
                tmpSqlQuery = Util.QueryUtils.QueryVwArtigo(item.ID_ARTIGO);
                tmpArtigo = context.Database.SqlQuery<Util.ParseBusinessClassArtigo>(tmpSqlQuery).FirstOrDefault();

                if (tmpArtigo != null)
                {
                    item.DESC_ARTIGO_ATRIBUTO1 = tmpArtigo.DESC_ATRIBUTO_01;
                    item.DESC_ARTIGO_ATRIBUTO2 = tmpArtigo.DESC_ATRIBUTO_02;
                    item.DESC_ARTIGO_ATRIBUTO3 = tmpArtigo.DESC_ATRIBUTO_03;
                    item.DESC_ARTIGO_ATRIBUTO4 = tmpArtigo.DESC_ATRIBUTO_04;
                    item.DESC_ARTIGO_ATRIBUTO5 = tmpArtigo.DESC_ATRIBUTO_05;
                    item.DESC_ARTIGO_ATRIBUTO6 = tmpArtigo.DESC_ATRIBUTO_06;
                }

                #endregion
            }

            // Only rows with a positive price are kept. The colour description is formatted as
            // "description [colour code]", for example "Azul [012]", and a size of 0 becomes an
            // empty string. Several fields are fixed constants here, such as VariaPreco true and
            // empty Filial and Loja.
            var ret = sql.Where(a => a.PRECO > 0).Select(r => new ArtigoItensKit
            {
                CodArtigo = r.COD_ARTIGO,
                CodigoBarra = r.CODIGO_BARRA,
                CodigoTabPreco = "",
                CodSku = r.COD_SKU,
                ComEstoque = (r.STK_SALDO_QTDE > 0 ? true : false),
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
                Griffe = ""
            }).Distinct().FirstOrDefault();

            #endregion

            // Null when no row had a positive price.
            return ret;
        }
        #endregion
    }
}
