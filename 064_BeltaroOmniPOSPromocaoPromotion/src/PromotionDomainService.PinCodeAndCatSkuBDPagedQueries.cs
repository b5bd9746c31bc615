/*
 * Builds the filtered, ordered and paged queries and the row counts for the catalog SKU, SKU price
 * and article-attribute tables, plus two pin-code members that return fixed results. Each query
 * method follows the same pipeline. It deserializes the filter list, applies the exclusions from
 * GetExcludedFilters, maps field names to data keys for the target BD type, and builds an
 * expression string with a shared parameter list. It may AND in a second expression built from
 * jEntitySearch, and falls back to "true". The paged methods order by key, project into the BD
 * type and apply Skip/Take. The counting methods stop after the Where.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Resources;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.LinqExtensions.Dynamic;




namespace Beltaro.OmniPOS.Promocao.Promotion {
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {

        #region OmniPosPromocoes

        #region SelectPromocao
        
        /// <summary>
        /// Parses the filter string, where a null or empty string gives an empty list, then returns
        /// an empty list; skip, take and jEntitySearch have no effect on the result.
        /// </summary>
        [Ignore()]
        public IEnumerable<PromotionImprimePinCode> GetPagedPromotionImprimePinCode(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<PromotionImprimePinCode> retorno = new List<PromotionImprimePinCode>();
            return retorno;
        }

        /// <summary>
        /// Returns 1 for any input, without querying the database.
        /// </summary>
        [Ignore()]
        public int GetPromotionImprimePinCodeCounting(string serializedEntitySearch)
		{
            return 1;
		}
        #endregion SelectPromocao

        #region SelectCatSku


        /// <summary>
        /// Returns a deferred query, so nothing runs until the caller enumerates it. Preco is set
        /// to 0 on every row because this projection reads no price column from CAT_SKU.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuBD> GetPagedCatSkuBD(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            // The exclusions are applied to the list before field names are replaced, so the
            // data-key version built next reflects them.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The data-key version is kept in its own variable; the original entitySearch list is
            // what the business filter receives later.
            var entitySearchCatSkuBD = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatSkuBD), true);
            // Both the expression and the parameter list are filled here; the same parameter list
            // is then handed to JExpressionToEntitySql, so both parts of the expression draw on
            // one shared parameter array.
            DbContextExtensions.GetEntityQueryExpression(entitySearchCatSkuBD, ref entityExpression, entityParameters);
            // Combining works like this: a serialized expression X and a jEntitySearch expression
            // Y become "X And Y". With no serialized filter the result is just Y, and an empty Y
            // leaves X unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, entityParameters);
                if (!jEntityExpression.IsNullOrEmpty())
                    entityExpression = entityExpression + (entityExpression.IsNullOrEmpty() ? "" : " And ") + jEntityExpression;
            }
            // With no filter at all, "true" gives Where a predicate that matches every row instead
            // of an empty expression string.
            if (entityExpression.IsNullOrEmpty()) entityExpression = "true";
            // Skip and Take are applied to the ordered projection, so paging is stable by ID_SKU.
            // The business filter runs before them, so it narrows the rows before the page is
            // taken.
            var lCatSkuQuery = DbContext.CAT_SKU.Where(entityExpression, entityParameters.ToArray()).OrderBy(entity0 => entity0.ID_SKU)
				.Select(entity0 => new CatSkuBD{
						CodItemFiscal = entity0.COD_ITEM_FISCAL,
						CodSku = entity0.COD_SKU,
						DescItemFiscal = entity0.DESC_ITEM_FISCAL,
						DescSku = entity0.DESC_SKU,
						IdArtigo = entity0.ID_ARTIGO,
						IdSku = entity0.ID_SKU,
						Inativo = entity0.INATIVO,
						IndicaNumeroSerie = entity0.INDICA_NUMERO_SERIE,
						LxEmbalagem = entity0.LX_EMBALAGEM,
						LxHash = entity0.LX_HASH,
						MultiploUnidade = entity0.MULTIPLO_UNIDADE,
						OrdemVisualizacao = entity0.ORDEM_VISUALIZACAO,
						Preco = 0,
						StkSaldoQtde = entity0.STK_SALDO_QTDE
				});
            // Passed by ref, so the business filter can replace the whole query, and it sees the
            // original filter list rather than the data-key one.
            SetCatSkuBDBusinessFilter(ref lCatSkuQuery, entitySearch);
            // For example, skip 40 and take 20 yield rows 41 to 60 of the filtered, ID_SKU-ordered
            // result.
            lCatSkuQuery = lCatSkuQuery.Skip(skip).Take(take);
            return lCatSkuQuery;
        }


        /// <summary>
        /// Runs the same pipeline as GetPagedCatSkuBD over CAT_SKU_PRECO, ordered by ID_SKU_PRECO,
        /// and projects the real PRECO and PRECO_ORIGINAL values plus the validity dates.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuPrecoBD> GetPagedCatSkuPrecoBD(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchCatSkuPrecoBD = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatSkuPrecoBD), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchCatSkuPrecoBD, ref entityExpression, entityParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // jEntitySearch is translated against the model from GetEDM and appends its
                // parameters to the list the serialized filter already used.
                var jEntityExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, entityParameters);
                if (!jEntityExpression.IsNullOrEmpty())
                    entityExpression = entityExpression + (entityExpression.IsNullOrEmpty() ? "" : " And ") + jEntityExpression;
            }
            // With no filter at all, "true" keeps the Where call valid and matches every row.
            if (entityExpression.IsNullOrEmpty()) entityExpression = "true";
            var lCatSkuPrecoQuery = DbContext.CAT_SKU_PRECO.Where(entityExpression, entityParameters.ToArray()).OrderBy(entity0 => entity0.ID_SKU_PRECO)
				.Select(entity0 => new CatSkuPrecoBD{
						DataFimVigencia = entity0.DATA_FIM_VIGENCIA,
						DataIniVigencia = entity0.DATA_INI_VIGENCIA,
						IdSku = entity0.ID_SKU,
						IdSkuMenor = entity0.ID_SKU_MENOR,
						IdSkuPreco = entity0.ID_SKU_PRECO,
						IdTabPreco = entity0.ID_TAB_PRECO,
						Inativo = entity0.INATIVO,
						LimiteDesconto = entity0.LIMITE_DESCONTO,
						Peso = entity0.PESO,
						Preco = entity0.PRECO,
						PrecoOriginal = entity0.PRECO_ORIGINAL
				});
            // This runs before paging, so it narrows the rows before the page is taken.
            SetCatSkuPrecoBDBusinessFilter(ref lCatSkuPrecoQuery, entitySearch);
            // Paging comes last and the query is still deferred, so Skip and Take become part of
            // the single database query that the caller triggers.
            lCatSkuPrecoQuery = lCatSkuPrecoQuery.Skip(skip).Take(take);
            return lCatSkuPrecoQuery;
        }


        /// <summary>
        /// Counts CAT_SKU rows matching the serialized filter only; this method takes no
        /// jEntitySearch and applies no business filter. A count can therefore differ from the
        /// total reachable through GetPagedCatSkuBD when those extra filters narrow the rows.
        /// </summary>
        [Ignore()]
        public int GetCatSkuBDCounting(string serializedEntitySearch)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchCatSkuBD = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatSkuBD), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchCatSkuBD, ref entityExpression, entityParameters);
            if (entityExpression.IsNullOrEmpty()) entityExpression = "true";
            // Projecting to a constant before Count keeps the count query from selecting any
            // entity columns.
            return DbContext.CAT_SKU.Where(entityExpression, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }


        /// <summary>
        /// Counts CAT_SKU_PRECO rows with the same serialized-filter-only pipeline as
        /// GetCatSkuBDCounting, without jEntitySearch or SetCatSkuPrecoBDBusinessFilter.
        /// </summary>
        [Ignore()]
        public int GetCatSkuPrecoBDCounting(string serializedEntitySearch)
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchCatSkuPrecoBD = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatSkuPrecoBD), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchCatSkuPrecoBD, ref entityExpression, entityParameters);
            if (entityExpression.IsNullOrEmpty()) entityExpression = "true";
            // The constant projection means only the number of matching rows is requested from the
            // database.
            return DbContext.CAT_SKU_PRECO.Where(entityExpression, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }

        /// <summary>
        /// Pages CAT_ARTIGO_ATRIBUTO with the same filter pipeline. Ordering by ID_ARTIGO and then
        /// ID_ATRIBUTO fixes the order of rows that share an ID_ARTIGO, so consecutive pages
        /// neither repeat nor skip rows. Unlike the two methods above, it has no business-filter
        /// step.
        /// </summary>
        [Ignore()]
        public IQueryable<CatArtigoAtributoBD> GetPagedCatArtigoAtributoBD(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityExpression = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchCatArtigoAtributoBD = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatArtigoAtributoBD), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchCatArtigoAtributoBD, ref entityExpression, entityParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, entityParameters);
                if (!jEntityExpression.IsNullOrEmpty())
                    entityExpression = entityExpression + (entityExpression.IsNullOrEmpty() ? "" : " And ") + jEntityExpression;
            }
            // With no filter at all, "true" lets Where match every row.
            if (entityExpression.IsNullOrEmpty()) entityExpression = "true";
            var lCatArtigoAtributoQuery = DbContext.CAT_ARTIGO_ATRIBUTO.Where(entityExpression, entityParameters.ToArray()).OrderBy(entity0 => entity0.ID_ARTIGO).ThenBy(entity0 => entity0.ID_ATRIBUTO)
				.Select(entity0 => new CatArtigoAtributoBD{
						IdArtigo = entity0.ID_ARTIGO,
						IdAtributo = entity0.ID_ATRIBUTO,
						ValorInformado = entity0.VALOR_INFORMADO
				}).Skip(skip).Take(take);
            // The returned query is deferred; ordering, projection and paging all run together
            // when the caller enumerates it.
            return lCatArtigoAtributoQuery;
        }

        #endregion SelectCatSku

        #endregion OmniPosPromocoes
    }
}
