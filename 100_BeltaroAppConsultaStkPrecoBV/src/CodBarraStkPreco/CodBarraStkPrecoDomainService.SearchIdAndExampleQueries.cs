/*
 * Resolves searches for CodBarraStkPreco and CodBarraItensKit and turns a CodBarraStkPreco search
 * into a filtered query. A search definition is a List<EntitySearch> serialized to a string. The
 * search-id methods read it from WebCacheHelper under the Guid's string form, which
 * AddEntitySearchId must have stored first and RemoveEntitySearchId deletes. The by-example and
 * by-key methods build the list themselves, serialize it and send the string down the same path as
 * a cached definition. GetCodBarraStkPrecoByEntitySearch deserializes it, adjusts it against
 * GetExcludedFilters, maps fields to data keys, builds an Entity SQL filter with parameters,
 * optionally ANDs a JSON expression, and hands everything to
 * CodBarraStkPreco.OnSearchingReplacement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Net.Http;
using System.Net.Http.Headers;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions;


namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
	public partial class CodBarraStkPrecoDomainService : DomainService, IDataServiceContext
	{
/// <summary>
/// Builds a new list on every call, so callers may change it freely. Each entry is
/// "EntityName|text", and entries are added in pairs: a property name, then the column expression
/// or constant that follows it. CodBarraStkPreco gets three fixed pairs plus one pair for each of
/// its columns on the EDM filtering-disabled list; CodBarraItensKit gets a fixed pair for every
/// property listed below.
/// </summary>
private List<string> GetExcludedFilters()
{
    List<string> retVal = new List<string>();
    // ComEstoque has no column of its own; its partner entry is the computed stock test, so that
    // expression text is listed as well.
    retVal.Add("CodBarraStkPreco|ComEstoque");
    retVal.Add("CodBarraStkPreco|(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)");
    retVal.Add("CodBarraStkPreco|IdItemKit");
    retVal.Add("CodBarraStkPreco|1");
    retVal.Add("CodBarraStkPreco|LxEmbalagem");
    retVal.Add("CodBarraStkPreco|0");
    // The disabled list comes from the EDM for the POS_PRECO_ESTOQUE table, so what
    // CodBarraStkPreco excludes can change with configuration and needs no code change.
    string[] disabledFields = GetEDM().GetFilteringDisabledList("POS_PRECO_ESTOQUE");
    // With an empty array none of the checks below can match, so the whole block is skipped and
    // only the fixed pairs stay for CodBarraStkPreco.
    if (disabledFields.Length != 0)
    {
        // Each column is tested on its own with Contains, so the added pairs follow the order of
        // these checks, not the array's order, and a column repeated in the array still adds its
        // pair once. For example, disabling POS_PRECO_ESTOQUE.COD_ARTIGO adds
        // "CodBarraStkPreco|CodArtigo" and "CodBarraStkPreco|POS_PRECO_ESTOQUE.COD_ARTIGO", so
        // both the property spelling and the column spelling are listed.
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.COD_ARTIGO"))
        {
            retVal.Add("CodBarraStkPreco|CodArtigo");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.COD_ARTIGO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.CODIGO_BARRA"))
        {
            retVal.Add("CodBarraStkPreco|CodigoBarra");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.CODIGO_BARRA");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO"))
        {
            retVal.Add("CodBarraStkPreco|CodigoTabPreco");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.COD_SKU"))
        {
            retVal.Add("CodBarraStkPreco|CodSku");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.COD_SKU");
        }
        // ControlaSerial is checked here for CodBarraStkPreco, while in the CodBarraItensKit block
        // its pair is added last, after IdItemKit.
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.CONTROLA_SERIAL"))
        {
            retVal.Add("CodBarraStkPreco|ControlaSerial");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.CONTROLA_SERIAL");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.COR_PRODUTO"))
        {
            retVal.Add("CodBarraStkPreco|CorProduto");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.COR_PRODUTO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO"))
        {
            retVal.Add("CodBarraStkPreco|DescArtigo");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01"))
        {
            retVal.Add("CodBarraStkPreco|DescArtigoVarianteValor01");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02"))
        {
            retVal.Add("CodBarraStkPreco|DescArtigoVarianteValor02");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03"))
        {
            retVal.Add("CodBarraStkPreco|DescArtigoVarianteValor03");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04"))
        {
            retVal.Add("CodBarraStkPreco|DescArtigoVarianteValor04");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05"))
        {
            retVal.Add("CodBarraStkPreco|DescArtigoVarianteValor05");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO"))
        {
            retVal.Add("CodBarraStkPreco|DescontoTabPreco");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_SKU"))
        {
            retVal.Add("CodBarraStkPreco|DescSku");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_SKU");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01"))
        {
            retVal.Add("CodBarraStkPreco|DescVarianteResumido01");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02"))
        {
            retVal.Add("CodBarraStkPreco|DescVarianteResumido02");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03"))
        {
            retVal.Add("CodBarraStkPreco|DescVarianteResumido03");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04"))
        {
            retVal.Add("CodBarraStkPreco|DescVarianteResumido04");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05"))
        {
            retVal.Add("CodBarraStkPreco|DescVarianteResumido05");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.FILIAL"))
        {
            retVal.Add("CodBarraStkPreco|Filial");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.FILIAL");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO"))
        {
            retVal.Add("CodBarraStkPreco|IdArtigo");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01"))
        {
            retVal.Add("CodBarraStkPreco|IdArtigoVarianteValor01");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02"))
        {
            retVal.Add("CodBarraStkPreco|IdArtigoVarianteValor02");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03"))
        {
            retVal.Add("CodBarraStkPreco|IdArtigoVarianteValor03");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04"))
        {
            retVal.Add("CodBarraStkPreco|IdArtigoVarianteValor04");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05"))
        {
            retVal.Add("CodBarraStkPreco|IdArtigoVarianteValor05");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_SKU"))
        {
            retVal.Add("CodBarraStkPreco|IdSku");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_SKU");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_SKU_WEB"))
        {
            retVal.Add("CodBarraStkPreco|IdSkuWeb");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_SKU_WEB");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.ID_TAB_PRECO"))
        {
            retVal.Add("CodBarraStkPreco|IdTabPreco");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.ID_TAB_PRECO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.LIMITE_DESCONTO"))
        {
            retVal.Add("CodBarraStkPreco|LimiteDesconto");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.LIMITE_DESCONTO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.LOJA"))
        {
            retVal.Add("CodBarraStkPreco|Loja");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.LOJA");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.PESO"))
        {
            retVal.Add("CodBarraStkPreco|Peso");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.PESO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.PRECO"))
        {
            retVal.Add("CodBarraStkPreco|Preco");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.PRECO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.PRECO_ORIGINAL"))
        {
            retVal.Add("CodBarraStkPreco|PrecoOriginal");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.PRECO_ORIGINAL");
        }
        // Disabling STK_SALDO_QTDE adds only StkSaldoQtde and its column; the ComEstoque pair,
        // whose expression also reads that column, is already in the list whatever the setting.
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.STK_SALDO_QTDE"))
        {
            retVal.Add("CodBarraStkPreco|StkSaldoQtde");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.STK_SALDO_QTDE");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.TAMANHO"))
        {
            retVal.Add("CodBarraStkPreco|Tamanho");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.TAMANHO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.UID_DOCUMENTO"))
        {
            retVal.Add("CodBarraStkPreco|UidDocumento");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.UID_DOCUMENTO");
        }
        if (disabledFields.Contains("POS_PRECO_ESTOQUE.VARIA_PRECO"))
        {
            retVal.Add("CodBarraStkPreco|VariaPreco");
            retVal.Add("CodBarraStkPreco|POS_PRECO_ESTOQUE.VARIA_PRECO");
        }
    }

    // The CodBarraItensKit pairs do not depend on disabledFields, so each property named here is
    // listed for that entity on every call, including ComEstoque, LxEmbalagem and IdItemKit with
    // the same partner text CodBarraStkPreco uses.
    retVal.Add("CodBarraItensKit|CodArtigo");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.COD_ARTIGO");
    retVal.Add("CodBarraItensKit|CodigoBarra");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.CODIGO_BARRA");
    retVal.Add("CodBarraItensKit|CodigoTabPreco");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO");
    retVal.Add("CodBarraItensKit|CodSku");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.COD_SKU");
    retVal.Add("CodBarraItensKit|ComEstoque");
    retVal.Add("CodBarraItensKit|(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)");
    retVal.Add("CodBarraItensKit|CorProduto");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.COR_PRODUTO");
    retVal.Add("CodBarraItensKit|DescArtigo");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO");
    retVal.Add("CodBarraItensKit|DescArtigoVarianteValor01");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01");
    retVal.Add("CodBarraItensKit|DescArtigoVarianteValor02");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02");
    retVal.Add("CodBarraItensKit|DescArtigoVarianteValor03");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03");
    retVal.Add("CodBarraItensKit|DescArtigoVarianteValor04");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04");
    retVal.Add("CodBarraItensKit|DescArtigoVarianteValor05");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05");
    retVal.Add("CodBarraItensKit|DescontoTabPreco");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO");
    retVal.Add("CodBarraItensKit|DescSku");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_SKU");
    retVal.Add("CodBarraItensKit|DescVarianteResumido01");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01");
    retVal.Add("CodBarraItensKit|DescVarianteResumido02");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02");
    retVal.Add("CodBarraItensKit|DescVarianteResumido03");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03");
    retVal.Add("CodBarraItensKit|DescVarianteResumido04");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04");
    retVal.Add("CodBarraItensKit|DescVarianteResumido05");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05");
    retVal.Add("CodBarraItensKit|Filial");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.FILIAL");
    retVal.Add("CodBarraItensKit|IdArtigo");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO");
    retVal.Add("CodBarraItensKit|IdArtigoVarianteValor01");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01");
    retVal.Add("CodBarraItensKit|IdArtigoVarianteValor02");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02");
    retVal.Add("CodBarraItensKit|IdArtigoVarianteValor03");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03");
    retVal.Add("CodBarraItensKit|IdArtigoVarianteValor04");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04");
    retVal.Add("CodBarraItensKit|IdArtigoVarianteValor05");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05");
    retVal.Add("CodBarraItensKit|IdSku");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_SKU");
    retVal.Add("CodBarraItensKit|IdSkuWeb");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_SKU_WEB");
    retVal.Add("CodBarraItensKit|IdTabPreco");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.ID_TAB_PRECO");
    retVal.Add("CodBarraItensKit|LimiteDesconto");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.LIMITE_DESCONTO");
    retVal.Add("CodBarraItensKit|Loja");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.LOJA");
    retVal.Add("CodBarraItensKit|LxEmbalagem");
    retVal.Add("CodBarraItensKit|0");
    retVal.Add("CodBarraItensKit|Peso");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.PESO");
    retVal.Add("CodBarraItensKit|Preco");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.PRECO");
    retVal.Add("CodBarraItensKit|PrecoOriginal");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.PRECO_ORIGINAL");
    retVal.Add("CodBarraItensKit|StkSaldoQtde");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.STK_SALDO_QTDE");
    retVal.Add("CodBarraItensKit|Tamanho");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.TAMANHO");
    retVal.Add("CodBarraItensKit|UidDocumento");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.UID_DOCUMENTO");
    retVal.Add("CodBarraItensKit|VariaPreco");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.VARIA_PRECO");
    retVal.Add("CodBarraItensKit|IdItemKit");
    retVal.Add("CodBarraItensKit|1");
    retVal.Add("CodBarraItensKit|ControlaSerial");
    retVal.Add("CodBarraItensKit|POS_PRECO_ESTOQUE.CONTROLA_SERIAL");

    // The list mixes both entities, and the "EntityName|" prefix is what keeps their entries
    // apart.
    return retVal;
}
/// <summary>
/// [Ignore] keeps this method from being exposed as a domain operation. The cache key is the Guid's
/// default string form, the same form every lookup below builds, so storing and reading agree.
/// </summary>
[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

/// <summary>
/// Once removed, any later lookup by this id gets no string, and each search-id method then passes
/// null on.
/// </summary>
[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// The "as string" cast gives null when the cache has no entry for the id or holds a
		/// non-string value, and that null goes to GetCodBarraStkPrecoByEntitySearch unchanged.
		/// There it takes the empty-search branch, so the filter ends up as "true" unless the json
		/// argument adds something.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<CodBarraStkPreco> GetCodBarraStkPrecoByEntitySearchId(System.Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetCodBarraStkPrecoByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Same cache lookup as the CodBarraStkPreco version, but the string goes to the
		/// CodBarraItensKit search, whose result is an IEnumerable rather than an IQueryable.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<CodBarraItensKit> GetCodBarraItensKitByEntitySearchId(System.Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetCodBarraItensKitByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Differs from GetCodBarraStkPrecoByEntitySearchId only in calling the NoAssociations
		/// search; the cache handling is identical.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<CodBarraStkPreco> GetCodBarraStkPrecoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetCodBarraStkPrecoByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Same lookup again, feeding the CodBarraItensKit NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<CodBarraItensKit> GetCodBarraItensKitByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetCodBarraItensKitByEntitySearchNoAssociations(searchDefinition);
		}

/// <summary>
/// Serializes the list built from the example entity, so it reaches
/// GetCodBarraStkPrecoByEntitySearch as a string, just as a cached definition does, and goes
/// through the same deserialize-and-adjust path.
/// </summary>
[Ignore]
		public IQueryable<CodBarraStkPreco> GetCodBarraStkPrecoByExample(CodBarraStkPreco entity)
		{				
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetCodBarraStkPrecoByEntitySearch(serializedEntitySearch);
		}

/// <summary>
/// Same round trip as the CodBarraStkPreco example method, for CodBarraItensKit.
/// </summary>
[Ignore]
		public IEnumerable<CodBarraItensKit> GetCodBarraItensKitByExample(CodBarraItensKit entity)
		{				
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetCodBarraItensKitByEntitySearch(serializedEntitySearch);
		}

/// <summary>
/// Builds the search from the example entity exactly like GetCodBarraStkPrecoByExample but calls
/// the NoAssociations search.
/// </summary>
[Ignore]
		public IQueryable<CodBarraStkPreco> GetCodBarraStkPrecoByExampleNoAssociations(CodBarraStkPreco entity)
		{				
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetCodBarraStkPrecoByEntitySearchNoAssociations(serializedEntitySearch);
		}

/// <summary>
/// CodBarraItensKit counterpart of the NoAssociations example method.
/// </summary>
[Ignore]
		public IEnumerable<CodBarraItensKit> GetCodBarraItensKitByExampleNoAssociations(CodBarraItensKit entity)
		{				
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetCodBarraItensKitByEntitySearchNoAssociations(serializedEntitySearch);
		}

/// <summary>
/// Builds a one-element search by hand instead of from an entity. Its three expressions, in order,
/// are field, operator, value; for idItemKit 42 that gives IdItemKit == 42 on CodBarraItensKit.
/// </summary>
[Ignore]
		public CodBarraItensKit GetCodBarraItensKitByKey(int idItemKit)
		{				
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearchElement = new EntitySearch("CodBarraItensKit");
			entitySearchElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdItemKit"));
			entitySearchElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idItemKit));
			entitySearch.Add(entitySearchElement);
			// Serialized so the key lookup goes through the same string-based search as every
			// other entry point here.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// FirstOrDefault gives null when no row matches, and returns just the first row when
			// more than one does.
			return this.GetCodBarraItensKitByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}
/// <summary>
/// jEntitySearch defaults to "", so callers that pass only the serialized search get no JSON
/// condition. All conditions end up in one Entity SQL string whose parameters are collected in a
/// single list.
/// </summary>
[Ignore]
		public IQueryable<CodBarraStkPreco> GetCodBarraStkPrecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// When IsNullOrEmpty reports true, an empty list is used, so the filter built below
			// stays empty and becomes "true".
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string entityFilter = string.Empty;
			List<ObjectParameter> entityParameters = new List<ObjectParameter>();

			// Runs on the deserialized list before field replacement, so the data-key mapping and
			// the filter text are built from the adjusted search. The same adjusted list is passed
			// to OnSearchingReplacement later.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// The mapped filters go into a separate list, searchFilters; entitySearch itself is
			// kept for OnSearchingReplacement.
			List<EntitySearch> searchFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CodBarraStkPreco), true);
			// Writes the filter text through the ref argument and adds to entityParameters the
			// parameters that text refers to. The list must stay shared so the JSON step can add
			// its own parameters to it.
			DbContextExtensions.GetEntityQueryExpression(searchFilters, ref entityFilter, entityParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Gets the same entityParameters list, so any parameters its expression needs are
				// added next to those of the search filters.
				string expression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityParameters);
				// An empty JSON result is skipped, so no dangling " And " is added. For example,
				// filter "A" and expression "B" give "A And B", while an empty filter and "B" give
				// just "B".
				if (!expression.IsNullOrEmpty())
					entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + expression;
			}

			// With no conditions from either source, the filter is the literal "true", so the
			// query always gets a valid predicate that keeps all rows.
			if (entityFilter.IsNullOrEmpty())
				entityFilter = "true";
			
			// The filter text, its parameters and the adjusted search list all go to
			// OnSearchingReplacement together with the DbContext, and that call produces the query
			// that is returned.
			var query = CodBarraStkPreco.OnSearchingReplacement(this.DbContext, entityFilter, entityParameters, entitySearch).Select(entity0 => entity0);	

			return query;
		}
	}
}
