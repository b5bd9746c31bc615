/*
 * Builds filtered, deferred queries over the CAT_SKU and CAT_SKU_PRECO tables and projects each
 * row's scalar columns into a result type. All three methods follow the same path: deserialize a
 * list of search filters, adjust it against the excluded filters, map its fields to data keys, and
 * write a dynamic where string plus a shared parameter list. They then append an optional second
 * expression with " And " and fall back to "true" when nothing was written. The first two methods
 * pass the projected query by ref to a business-filter method before returning it, while the third
 * returns it directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.Data;
using System.Data.Entity;
using Beltaro.LinqExtensions.Dynamic;
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns CatSkuBD rows matching both filter inputs. Preco is projected as a constant
        /// zero, so no CAT_SKU column is read for it.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuBD> GetCatSkuBDByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string gives an empty filter list. With no second
            // expression, the query then matches every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
                                                                                     : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpString = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The return value is not captured, so this call works on entitySearch itself, and the
            // later mapping and business filter see the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var entityFilterList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatSkuBD), true);
            // Writes the where text into whereExpString and adds its values to parameters. The
            // same parameter list then goes to the second expression, so both parts bind from one
            // array.
            entityFilterList.GetEntityQueryExpression(ref whereExpString, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                // The " And " joiner is added only when the first part is non-empty. For example,
                // parts A and B give "A And B", while an empty first part gives just "B".
                if (!jExpString.IsNullOrEmpty())
                    whereExpString += (whereExpString.IsNullOrEmpty() ? "" : " And ") + jExpString;
            }

            // The dynamic Where needs a predicate, so an empty filter becomes "true" and matches
            // all rows instead of failing to parse.
            if (whereExpString.IsNullOrEmpty())
                whereExpString = "true";

            // The query is only composed here and not executed. Running it is left to the caller,
            // after the business filter below.
            IQueryable<CatSkuBD> query = DbContext.CAT_SKU.
           Where(whereExpString, parameters.ToArray()).
            Select(entity => new CatSkuBD
            {
                CodItemFiscal = entity.COD_ITEM_FISCAL,
                CodSku = entity.COD_SKU,
                DescItemFiscal = entity.DESC_ITEM_FISCAL,
                DescSku = entity.DESC_SKU,
                IdArtigo = entity.ID_ARTIGO,
                IdSku = entity.ID_SKU,
                Inativo = entity.INATIVO,
                IndicaNumeroSerie = entity.INDICA_NUMERO_SERIE,
                LxEmbalagem = entity.LX_EMBALAGEM,
                LxHash = entity.LX_HASH,
                MultiploUnidade = entity.MULTIPLO_UNIDADE,
                OrdemVisualizacao = entity.ORDEM_VISUALIZACAO,
                Preco = ((decimal)0),
                StkSaldoQtde = entity.STK_SALDO_QTDE
            });
            // The query is passed by ref, so the business filter may replace it with a narrower
            // one. It receives the adjusted filter list, not the mapped one.
            SetCatSkuBDBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Uses the same steps as the CatSkuBD query, but over CAT_SKU_PRECO, and reads every
        /// projected field from its own column, including Preco and PrecoOriginal.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBDByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
                                                                                     : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpString = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var entityFilterList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatSkuPrecoBD), true);
            entityFilterList.GetEntityQueryExpression(ref whereExpString, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jExpString.IsNullOrEmpty())
                    whereExpString += (whereExpString.IsNullOrEmpty() ? "" : " And ") + jExpString;
            }

            if (whereExpString.IsNullOrEmpty())
                whereExpString = "true";

            IQueryable<CatSkuPrecoBD> query = DbContext.CAT_SKU_PRECO.
           Where(whereExpString, parameters.ToArray()).
            Select(entity => new CatSkuPrecoBD
            {
                DataFimVigencia = entity.DATA_FIM_VIGENCIA,
                DataIniVigencia = entity.DATA_INI_VIGENCIA,
                IdSku = entity.ID_SKU,
                IdSkuMenor = entity.ID_SKU_MENOR,
                IdSkuPreco = entity.ID_SKU_PRECO,
                IdTabPreco = entity.ID_TAB_PRECO,
                Inativo = entity.INATIVO,
                LimiteDesconto = entity.LIMITE_DESCONTO,
                Peso = entity.PESO,
                Preco = entity.PRECO,
                PrecoOriginal = entity.PRECO_ORIGINAL
            });
            // As with CatSkuBD, this may swap the query for a filtered one before it is returned.
            SetCatSkuPrecoBDBusinessFilter(ref query, entitySearch);
            return query;
        }

        /// <summary>
        /// Returns CatSkuPrecoBDParentComposition rows from CAT_SKU_PRECO, using the same filter
        /// assembly with a different key mapping and no business filter.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuPrecoBDParentComposition> GetCatSkuPrecoBDParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
                                                                                     : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpString = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Keys are mapped by ReplaceParentCompositionDataKey, using the CAT_SKU and
            // CAT_SKU_PRECO table names, instead of ReplaceFieldToFilterDataKey as in the other
            // two methods.
            var entityFilterList = EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "CAT_SKU", "CAT_SKU_PRECO", "CAT_SKU", typeof(CatSkuPrecoBDParentComposition));
            entityFilterList.GetEntityQueryExpression(ref whereExpString, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!jExpString.IsNullOrEmpty())
                    whereExpString += (whereExpString.IsNullOrEmpty() ? "" : " And ") + jExpString;
            }

            if (whereExpString.IsNullOrEmpty())
                whereExpString = "true";

            // This projection has the same fields as CatSkuPrecoBD, but the query is returned as
            // built, with no business-filter step afterwards.
            return DbContext.CAT_SKU_PRECO.
           Where(whereExpString, parameters.ToArray()).
            Select(entity => new CatSkuPrecoBDParentComposition
            {
                DataFimVigencia = entity.DATA_FIM_VIGENCIA,
                DataIniVigencia = entity.DATA_INI_VIGENCIA,
                IdSku = entity.ID_SKU,
                IdSkuMenor = entity.ID_SKU_MENOR,
                IdSkuPreco = entity.ID_SKU_PRECO,
                IdTabPreco = entity.ID_TAB_PRECO,
                Inativo = entity.INATIVO,
                LimiteDesconto = entity.LIMITE_DESCONTO,
                Peso = entity.PESO,
                Preco = entity.PRECO,
                PrecoOriginal = entity.PRECO_ORIGINAL
            });
        }
    }
}
