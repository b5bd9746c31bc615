/*
 * Builds filtered queries over the CAT_SKU and CAT_SKU_PRECO sets and projects their rows into
 * CatSkuBD and CatSkuPrecoBD objects. Both methods follow the same order of steps. They
 * deserialize a search list, adjust it with the excluded filters and map its fields to the target
 * type. They then build an Entity SQL where clause and parameter list, append an optional extra
 * expression, run the query and finally pass it through a type-specific business filter.
 */
#region Imports

using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.UXPromocao.BM;
using Beltaro.LinqExtensions.Dynamic;

#endregion

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// Classe que contém os métodos do contexto do serviço do domínio
    /// </summary>
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        #region Consultas assembly de negócio (UXPromocao.BM)

        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain query operation,
        /// so it is reached only from server-side code.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<CatSkuBD> GetCatSkuBDByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list. With no jEntitySearch either, the where
            // clause falls back to "true" and every row passes until the business filter runs.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityOrderBy = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            var excludedFilters = GetExcludedFilters();

            // The list is adjusted in place. This same list, not the mapped copy built next, is
            // what reaches the business filter at the end.
            EntitySearch.AdjustExcludedFilters(entitySearchList, excludedFilters);
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CatSkuBD), true);
            // Despite its name, entityOrderBy receives the where clause. lstParams is filled here
            // and later shared with the jEntitySearch translation, so both parts bind from one
            // parameter array.
            newEntitySearchList.GetEntityQueryExpression(ref entityOrderBy, lstParams);
            
            IQueryable<CatSkuBD> queryResult;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string whereJExp = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lstParams);
                // Joins both clauses with " And ". For example, clause X plus expression Y gives
                // "X And Y", while an empty first clause leaves just "Y".
                if (!whereJExp.IsNullOrEmpty())
                    entityOrderBy = (entityOrderBy + (entityOrderBy.IsNullOrEmpty() ? string.Empty : " And ")) + whereJExp;
            }
            
            // An empty clause becomes the literal "true" so Where still gets a valid predicate
            // that matches all rows.
            if(entityOrderBy.IsNullOrEmpty()) entityOrderBy = "true";
            // Preco on the SKU is always projected as 0. Real prices come only through the nested
            // CatSkuPrecoBDList built from CAT_SKU_PRECO_LISTA.
            queryResult = from entity0 in DbContext.CAT_SKU.Where(entityOrderBy, lstParams.ToArray())
select new CatSkuBD {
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
    Preco = (decimal?)0, 
    StkSaldoQtde = entity0.STK_SALDO_QTDE, 
    CatSkuPrecoBDList = (
from entity1 in entity0.CAT_SKU_PRECO_LISTA select new CatSkuPrecoBD {
    DataFimVigencia = entity1.DATA_FIM_VIGENCIA, 
    DataIniVigencia = entity1.DATA_INI_VIGENCIA, 
    IdSku = entity1.ID_SKU, 
    IdSkuMenor = entity1.ID_SKU_MENOR, 
    IdSkuPreco = entity1.ID_SKU_PRECO, 
    IdTabPreco = entity1.ID_TAB_PRECO, 
    Inativo = entity1.INATIVO, 
    LimiteDesconto = entity1.LIMITE_DESCONTO, 
    Peso = entity1.PESO, 
    Preco = entity1.PRECO, 
    PrecoOriginal = entity1.PRECO_ORIGINAL}
)};

            // Passed by ref, so the business filter may replace the query that is returned.
            SetCatSkuBDBusinessFilter(ref queryResult, entitySearchList);

            return queryResult;
        }

        [IgnoreAttribute]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBDByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline as the SKU query, but field names are mapped against CatSkuPrecoBD and
            // the query targets CAT_SKU_PRECO.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityOrderBy = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            var excludedFilters = GetExcludedFilters();

            EntitySearch.AdjustExcludedFilters(entitySearchList, excludedFilters);
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CatSkuPrecoBD), true);
            newEntitySearchList.GetEntityQueryExpression(ref entityOrderBy, lstParams);
            
            IQueryable<CatSkuPrecoBD> queryResult;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string whereJExp = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lstParams);
                if (!whereJExp.IsNullOrEmpty())
                    entityOrderBy = (entityOrderBy + (entityOrderBy.IsNullOrEmpty() ? string.Empty : " And ")) + whereJExp;
            }
            
            if(entityOrderBy.IsNullOrEmpty()) entityOrderBy = "true";
            // This projection mirrors the nested price projection in GetCatSkuBDByEntitySearch.
            // When a price column changes, both must be updated together.
            queryResult = from entity0 in DbContext.CAT_SKU_PRECO.Where(entityOrderBy, lstParams.ToArray())
select new CatSkuPrecoBD {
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
    PrecoOriginal = entity0.PRECO_ORIGINAL};

            // Receives the adjusted but unmapped search list and may swap the query by ref.
            SetCatSkuPrecoBDBusinessFilter(ref queryResult, entitySearchList);

            return queryResult;
        }
        #endregion
    }
}
