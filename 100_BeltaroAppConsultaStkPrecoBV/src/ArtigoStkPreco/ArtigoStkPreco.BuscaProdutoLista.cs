/*
 * Builds a deferred query over the POS_PRECO_ESTOQUE_LISTA set of a ConectorPOS context and shapes
 * each row into an ArtigoStkPreco. The caller's dynamic filter string and its ObjectParameter
 * values are applied to the source rows first. The property names taken from the EntitySearch list
 * then decide, through pairs of flag arrays, whether each of six columns is read from the row,
 * while every other property gets a fixed default. A business filter from the partial class is
 * applied to the projected query, and duplicates are removed before the query is returned, so
 * nothing reaches the database until the caller enumerates the result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;




namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    public partial class ArtigoStkPreco
    {
        /// <summary>
        /// Returns a filtered, projected and de-duplicated price and stock query without running
        /// it. dynQuery and parameters are consumed together by the dynamic Where below.
        /// entitySearchList is used twice: first to choose which columns are read, then again for
        /// the business filter applied after the projection.
        /// </summary>
        private static IQueryable<ArtigoStkPreco> BuscaProdutoLista(ConectorPOS context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            
            // The property names found in the search list drive every flag below. An empty array
            // counts as a request for all properties, so each has-flag then takes
            // _trueMetaCondition and each hasNo-flag takes _falseMetaCondition.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearchList);
    // Each property gets a pair of opposite flags. When it was requested, or when nothing was
    // requested, has takes _trueMetaCondition and hasNo takes _falseMetaCondition; otherwise the
    // two are swapped. Example: validProperties = {"DescArtigo"} gives hasDescArtigo =
    // _trueMetaCondition and hasNoDescArtigo = _falseMetaCondition, but hasCodArtigo =
    // _falseMetaCondition and hasNoCodArtigo = _trueMetaCondition.
    bool[] hasCodArtigo = (validProperties.Length == 0 || validProperties.Contains("CodArtigo")) ? _trueMetaCondition :_falseMetaCondition;
    // The negative flag repeats the same test with the branches reversed, so each pair always
    // holds one of each shared array. The projection reads a column when the has-array contains
    // true or the hasNo-array does not, so the outcome rests on what those two arrays hold.
    bool[] hasNoCodArtigo = (validProperties.Length == 0 || validProperties.Contains("CodArtigo")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasCodigoBarra = (validProperties.Length == 0 || validProperties.Contains("CodigoBarra")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoCodigoBarra = (validProperties.Length == 0 || validProperties.Contains("CodigoBarra")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasCodigoTabPreco = (validProperties.Length == 0 || validProperties.Contains("CodigoTabPreco")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoCodigoTabPreco = (validProperties.Length == 0 || validProperties.Contains("CodigoTabPreco")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasCodSku = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoCodSku = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasComEstoque = (validProperties.Length == 0 || validProperties.Contains("ComEstoque")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoComEstoque = (validProperties.Length == 0 || validProperties.Contains("ComEstoque")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasCorProduto = (validProperties.Length == 0 || validProperties.Contains("CorProduto")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoCorProduto = (validProperties.Length == 0 || validProperties.Contains("CorProduto")) ? _falseMetaCondition :_trueMetaCondition;
    // Matching uses the default string equality of Enumerable.Contains, so names are
    // case-sensitive and must be spelled exactly as the property; "descArtigo" would count as not
    // requested and swap this pair.
    bool[] hasDescArtigo = (validProperties.Length == 0 || validProperties.Contains("DescArtigo")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescArtigo = (validProperties.Length == 0 || validProperties.Contains("DescArtigo")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescArtigoVarianteValor01 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor01")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescArtigoVarianteValor01 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor01")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescArtigoVarianteValor02 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor02")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescArtigoVarianteValor02 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor02")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescArtigoVarianteValor03 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor03")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescArtigoVarianteValor03 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor03")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescArtigoVarianteValor04 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor04")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescArtigoVarianteValor04 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor04")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescArtigoVarianteValor05 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor05")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescArtigoVarianteValor05 = (validProperties.Length == 0 || validProperties.Contains("DescArtigoVarianteValor05")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescSku = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescSku = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescVarianteResumido01 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido01")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescVarianteResumido01 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido01")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescVarianteResumido02 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido02")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescVarianteResumido02 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido02")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescVarianteResumido03 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido03")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescVarianteResumido03 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido03")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescVarianteResumido04 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido04")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescVarianteResumido04 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido04")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasDescVarianteResumido05 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido05")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoDescVarianteResumido05 = (validProperties.Length == 0 || validProperties.Contains("DescVarianteResumido05")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasFilial = (validProperties.Length == 0 || validProperties.Contains("Filial")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoFilial = (validProperties.Length == 0 || validProperties.Contains("Filial")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdArtigo = (validProperties.Length == 0 || validProperties.Contains("IdArtigo")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdArtigo = (validProperties.Length == 0 || validProperties.Contains("IdArtigo")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdArtigoVarianteValor01 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor01")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdArtigoVarianteValor01 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor01")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdArtigoVarianteValor02 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor02")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdArtigoVarianteValor02 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor02")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdArtigoVarianteValor03 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor03")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdArtigoVarianteValor03 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor03")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdArtigoVarianteValor04 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor04")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdArtigoVarianteValor04 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor04")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdArtigoVarianteValor05 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor05")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdArtigoVarianteValor05 = (validProperties.Length == 0 || validProperties.Contains("IdArtigoVarianteValor05")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdSku = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdSku = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdSkuWeb = (validProperties.Length == 0 || validProperties.Contains("IdSkuWeb")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdSkuWeb = (validProperties.Length == 0 || validProperties.Contains("IdSkuWeb")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasIdTabPreco = (validProperties.Length == 0 || validProperties.Contains("IdTabPreco")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoIdTabPreco = (validProperties.Length == 0 || validProperties.Contains("IdTabPreco")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasLimiteDesconto = (validProperties.Length == 0 || validProperties.Contains("LimiteDesconto")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoLimiteDesconto = (validProperties.Length == 0 || validProperties.Contains("LimiteDesconto")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasLoja = (validProperties.Length == 0 || validProperties.Contains("Loja")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoLoja = (validProperties.Length == 0 || validProperties.Contains("Loja")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasPreco = (validProperties.Length == 0 || validProperties.Contains("Preco")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoPreco = (validProperties.Length == 0 || validProperties.Contains("Preco")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasPrecoOriginal = (validProperties.Length == 0 || validProperties.Contains("PrecoOriginal")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoPrecoOriginal = (validProperties.Length == 0 || validProperties.Contains("PrecoOriginal")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasStkSaldoQtde = (validProperties.Length == 0 || validProperties.Contains("StkSaldoQtde")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoStkSaldoQtde = (validProperties.Length == 0 || validProperties.Contains("StkSaldoQtde")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasTamanho = (validProperties.Length == 0 || validProperties.Contains("Tamanho")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoTamanho = (validProperties.Length == 0 || validProperties.Contains("Tamanho")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasUidDocumento = (validProperties.Length == 0 || validProperties.Contains("UidDocumento")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoUidDocumento = (validProperties.Length == 0 || validProperties.Contains("UidDocumento")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasVariaPreco = (validProperties.Length == 0 || validProperties.Contains("VariaPreco")) ? _trueMetaCondition :_falseMetaCondition;
    bool[] hasNoVariaPreco = (validProperties.Length == 0 || validProperties.Contains("VariaPreco")) ? _falseMetaCondition :_trueMetaCondition;
    bool[] hasNoPeso = (validProperties.Length == 0 || validProperties.Contains("Peso")) ? _falseMetaCondition :_trueMetaCondition;
                // The dynamic Where runs on the raw POS_PRECO_ESTOQUE_LISTA rows before the
                // Select, so dynQuery must refer to source members such as COD_ARTIGO rather than
                // to ArtigoStkPreco properties. The projection reads six columns (CodArtigo,
                // CodigoTabPreco, CodSku, DescArtigo, DescSku and Filial), each guarded by its
                // flag pair and falling back to an empty string. Every other property is set to a
                // fixed value (empty string, false, 0 or null), whatever was requested.
                IQueryable<ArtigoStkPreco> query = context.POS_PRECO_ESTOQUE_LISTA.Where(dynQuery, parameters.ToArray()).Select(entity0 => new ArtigoStkPreco
                {
                 CodArtigo = (hasCodArtigo.Contains(true) || !hasNoCodArtigo.Contains(true)) ? entity0.COD_ARTIGO : "",
 CodigoBarra = "",
 CodigoTabPreco = (hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true)) ? entity0.CODIGO_TAB_PRECO : "",
 CodSku = (hasCodSku.Contains(true) || !hasNoCodSku.Contains(true)) ? entity0.COD_SKU : "",
 ComEstoque = false,
 ControlaSerial = false,
 CorProduto = "",
 DescArtigo = (hasDescArtigo.Contains(true) || !hasNoDescArtigo.Contains(true)) ? entity0.DESC_ARTIGO : "",
 DescArtigoVarianteValor01 = "",
 DescArtigoVarianteValor02 = "",
 DescArtigoVarianteValor03 = "",
 DescArtigoVarianteValor04 = "",
 DescArtigoVarianteValor05 = "",
 DescSku = (hasDescSku.Contains(true) || !hasNoDescSku.Contains(true)) ? entity0.DESC_SKU : "",
 DescVarianteResumido01 = "",
 DescVarianteResumido02 = "",
 DescVarianteResumido03 = "",
 DescVarianteResumido04 = "",
 DescVarianteResumido05 = "",
 Filial = (hasFilial.Contains(true) || !hasNoFilial.Contains(true)) ? entity0.FILIAL : "",
 IdArtigo = 0,
 IdArtigoVarianteValor01 = null,
 IdArtigoVarianteValor02 = null,
 IdArtigoVarianteValor03 = null,
 IdArtigoVarianteValor04 = null,
 IdArtigoVarianteValor05 = null,
 IdSku = 0,
 IdSkuWeb = "",
 IdTabPreco = null,
 LimiteDesconto = null,
 Loja = "",
 Preco = null,
 PrecoOriginal = null,
 DescontoTabPreco = 0,
 StkSaldoQtde = null,
 Tamanho = 0,
 UidDocumento = "",
 VariaPreco = false,
                    
                    Peso=null,
                });
                // Runs after the Select, so the business filter works on ArtigoStkPreco properties
                // rather than raw columns. It takes the query by ref and can replace it, which is
                // why Distinct below is applied to the variable rather than to the value that
                // existed before this call.
                SetArtigoStkPrecoBusinessFilter(ref query, entitySearchList);
                // Distinct compares whole projected rows, so source rows that differ only in
                // columns not read here collapse into one. Example: two source rows that match on
                // CodArtigo, CodigoTabPreco, CodSku, DescArtigo, DescSku and Filial but differ
                // elsewhere both project StkSaldoQtde = null, Preco = null and so on, and come
                // back as a single item. A read column that falls back to an empty string widens
                // this further, since rows then also stop differing in that column. The query is
                // still deferred; it executes when the caller enumerates it.
                return query.Distinct();
        }
    }
}
