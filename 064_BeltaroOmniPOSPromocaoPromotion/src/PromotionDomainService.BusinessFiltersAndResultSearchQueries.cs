/*
 * Builds filtered queries for a promotion domain service from search criteria that arrive as
 * serialized EntitySearch lists. Two private business filters walk Field, Operator and Value
 * triplets addressed to one entity and narrow a caller-supplied IQueryable, adding one comparison
 * per triplet, so all matched triplets combine with AND. The client-facing CatArtigoAtributoBD
 * methods deserialize the search, apply excluded filters and field mapping, and turn the criteria
 * into filter text plus parameters. They optionally append a second expression form with And,
 * filter CAT_ARTIGO_ATRIBUTO and project each row to CatArtigoAtributoBD. The remaining result
 * methods take the same two inputs and share the deserialization step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Spatial;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
	/// <summary>
	/// Domain service class for PROMOTION
	/// </summary>
	public partial class PromotionDomainService : DomainService, IDataServiceContext
	{
		#region Filter methods

		#region CatSku - PRM_CatSku_CAT_SKU_Business

	    /// <summary>
        /// Filtro de negócio para entidade CatSkuBD
        /// </summary>
        /// <param name="query">Instrução da consulta</param>
        [Ignore]
        private void SetCatSkuBDBusinessFilter(ref IQueryable<CatSkuBD> query, List<EntitySearch> entitySearchList)
        {
            // busca pelo padrão DdomainEntitySearch passado como parâmetro (HQL do BD)
	        if (entitySearchList.Count > 0)
	        {
				// Scratch values reused across every triplet; each one is overwritten before it is
				// read, so nothing carries over from one field to the next.
				int iPosition = -1; string sOperator = string.Empty; object tmpObject = null;

                #region Campo IdArtigo

                // Only searches addressed to CatSkuBD are read. If none match, or none hold a
                // usable triplet, the query passed in by ref is left untouched.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "CatSkuBD"))
                {
                    // A field can be named by its property name or by its table.column form, and
                    // both filter the same IdArtigo property.
                    foreach (EntitySearchExpression ee in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "CAT_SKU.ID_ARTIGO")))
                    {
                        // The position is looked up in the full list because the filtered
                        // enumeration carries no index. The operator and value are then read from
                        // the next two slots.
                        iPosition = es.Expressions.IndexOf(ee);
                        // A field needs two entries after it. In a list of 5 entries, a Field at
                        // index 3 gives 3+2=5 >= 5 and is skipped, while a Field at index 2
                        // reaches index 4 and goes on.
                        if (iPosition + 2 >= es.Expressions.Count)
                            continue;

                        #region Campo IdArtigo <= Expression
                        // The triplet is used only when it is laid out exactly as Field, Operator,
                        // Value; any other shape adds no condition.
                        if (es.Expressions[iPosition + 1].Name == "Operator" && es.Expressions[iPosition + 2].Name == "Value")
                        {
                            sOperator = es.Expressions[iPosition + 1].Value.ToString();
                            tmpObject = es.Expressions[iPosition + 2].Value;
                            // Values that the IsNullOrEmpty check rejects are skipped, so a blank
                            // value never becomes a comparison.
                            if (tmpObject.IsNullOrEmpty())
                                continue;

                            // Each case reassigns the ref query, so conditions stack with AND. For
                            // example, >= 10 followed by < 20 keeps IdArtigo 10 through 19. An
                            // operator not listed here falls out of the switch and adds nothing.
                            switch (sOperator)
                            {
                                case ("=="):
                                    // Each case needs its own uniquely named local because all
                                    // switch sections share one declaration space. The lambda
                                    // captures that local, so the value is bound into the deferred
                                    // query. Unboxing needs a boxed int exactly, and a boxed long
                                    // or string throws InvalidCastException.
                                    int tmpIdArtigo1 = (int)tmpObject;
                                    query = query.Where(r => r.IdArtigo == tmpIdArtigo1);
                                    // Here continue moves on to the next matching Field of the
                                    // inner loop.
                                    continue;
                                case ("!="):
                                    int tmpIdArtigo2 = (int)tmpObject;
                                    query = query.Where(r => r.IdArtigo != tmpIdArtigo2);
                                    continue;
                                case ("<"):
                                    int tmpIdArtigo3 = (int)tmpObject;
                                    query = query.Where(r => r.IdArtigo < tmpIdArtigo3);
                                    continue;
                                case ("<="):
                                    int tmpIdArtigo4 = (int)tmpObject;
                                    query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);
                                    continue;
                                case (">"):
                                    int tmpIdArtigo5 = (int)tmpObject;
                                    query = query.Where(r => r.IdArtigo > tmpIdArtigo5);
                                    continue;
                                case (">="):
                                    int tmpIdArtigo6 = (int)tmpObject;
                                    query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);
                                    continue;
                            }
                        }
                        #endregion Campo IdArtigo <= Expression
                    }

                    // Same triplet walk for the Preco field, over the same CatSkuBD search.
                    foreach (EntitySearchExpression ee in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Preco" || e.Value.ToString() == "0")))
                    {
                        iPosition = es.Expressions.IndexOf(ee);
                        if (iPosition + 2 >= es.Expressions.Count)
                            continue;

                        #region Campo Preco <= Expression
                        if (es.Expressions[iPosition + 1].Name == "Operator" && es.Expressions[iPosition + 2].Name == "Value")
                        {
                            sOperator = es.Expressions[iPosition + 1].Value.ToString();
                            tmpObject = es.Expressions[iPosition + 2].Value;
                            if (tmpObject.IsNullOrEmpty())
                                continue;

                            switch (sOperator)
                            {
                                case ("=="):
                                    // Unboxing to decimal? accepts a boxed decimal, but a boxed
                                    // double or int throws InvalidCastException.
                                    decimal? tmpPreco1 = (decimal?)tmpObject;
                                    query = query.Where(r => r.Preco == tmpPreco1);
                                    continue;
                                case ("!="):
                                    decimal? tmpPreco2 = (decimal?)tmpObject;
                                    query = query.Where(r => r.Preco != tmpPreco2);
                                    continue;
                                case ("<"):
                                    decimal? tmpPreco3 = (decimal?)tmpObject;
                                    query = query.Where(r => r.Preco < tmpPreco3);
                                    continue;
                                case ("<="):
                                    decimal? tmpPreco4 = (decimal?)tmpObject;
                                    query = query.Where(r => r.Preco <= tmpPreco4);
                                    continue;
                                case (">"):
                                    decimal? tmpPreco5 = (decimal?)tmpObject;
                                    query = query.Where(r => r.Preco > tmpPreco5);
                                    continue;
                                case (">="):
                                    decimal? tmpPreco6 = (decimal?)tmpObject;
                                    query = query.Where(r => r.Preco >= tmpPreco6);
                                    continue;
                            }
                        }
                        #endregion Campo Preco <= Expression
                    }
                }

                #endregion Campo IdArtigo

            }
        }
		#endregion CatSku - PRM_CatSku_CAT_SKU_Business

		#region CatSkuPreco - PRM_CatSkuPreco_CAT_SKU_PRECO_Business

	    /// <summary>
        /// Filtro de negócio para entidade CatSkuPrecoBD
        /// </summary>
        /// <param name="query">Instrução da consulta</param>
        [Ignore]
        private void SetCatSkuPrecoBDBusinessFilter(ref IQueryable<CatSkuPrecoBD> query, List<EntitySearch> entitySearchList)
        {
            // busca pelo padrão DdomainEntitySearch passado como parâmetro (HQL do BD)
	        if (entitySearchList.Count > 0)
	        {
				int iPosition = -1; string sOperator = string.Empty; object tmpObject = null;

                #region Campo IdSKU

                // Only searches addressed to CatSkuPrecoBD are read; the steps match the CatSkuBD
                // filter.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "CatSkuPrecoBD"))
                {
                    // The field can be given as IdSku or in its table.column form.
                    foreach (EntitySearchExpression ee in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSku" || e.Value.ToString() == "CAT_SKU_PRECO.ID_SKU")))
                    {
                        iPosition = es.Expressions.IndexOf(ee);
                        if (iPosition + 2 >= es.Expressions.Count)
                            continue;

                        #region Campo IdSku <= Expression
                        if (es.Expressions[iPosition + 1].Name == "Operator" && es.Expressions[iPosition + 2].Name == "Value")
                        {
                            sOperator = es.Expressions[iPosition + 1].Value.ToString();
                            tmpObject = es.Expressions[iPosition + 2].Value;
                            if (tmpObject.IsNullOrEmpty())
                                continue;

                            // Each accepted operator adds one AND-combined IdSku comparison to the
                            // ref query; any other operator adds none.
                            switch (sOperator)
                            {
                                // The value must be a boxed int to unbox; any other boxed type
                                // throws InvalidCastException.
                                case ("=="):
                                    int tmpIdSku1 = (int)tmpObject;
                                    query = query.Where(r => r.IdSku == tmpIdSku1);
                                    continue;
                                case ("!="):
                                    int tmpIdSku2 = (int)tmpObject;
                                    query = query.Where(r => r.IdSku != tmpIdSku2);
                                    continue;
                                case ("<"):
                                    int tmpIdSku3 = (int)tmpObject;
                                    query = query.Where(r => r.IdSku < tmpIdSku3);
                                    continue;
                                case ("<="):
                                    int tmpIdSku4 = (int)tmpObject;
                                    query = query.Where(r => r.IdSku <= tmpIdSku4);
                                    continue;
                                case (">"):
                                    int tmpIdSku5 = (int)tmpObject;
                                    query = query.Where(r => r.IdSku > tmpIdSku5);
                                    continue;
                                case (">="):
                                    int tmpIdSku6 = (int)tmpObject;
                                    query = query.Where(r => r.IdSku >= tmpIdSku6);
                                    continue;
                            }
                        }
                        #endregion Campo IdSku <= Expression
                    }
                }

                #endregion Campo IdSKU

            }
        }
		#endregion CatSkuPreco - PRM_CatSkuPreco_CAT_SKU_PRECO_Business

		#endregion

		#region Named filter methods for client

        /// <summary>
        /// Turns a serialized search plus an optional second expression into a deferred query over
        /// CAT_ARTIGO_ATRIBUTO. The steps run in this order: deserialize, adjust exclusions, map
        /// fields, build filter text and parameters, append the J part, then filter and project.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBDByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list, so the later steps run with no criteria.
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The list goes to AdjustExcludedFilters together with GetExcludedFilters before field
            // mapping, so the mapping step sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(tmpEntitySearchList, GetExcludedFilters());
            // Mapping is done against CatArtigoAtributoBD, and only the mapped list is used to
            // build the filter text.
            List<EntitySearch> tmpEntitySearchList2 = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(CatArtigoAtributoBD));
            // Fills entitySql through ref and adds parameters to the shared list. The same list is
            // then passed to the J conversion, so parameters from both parts reach Where together.
            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearchList2, ref entitySql, parameters);            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J expression is converted against the model returned by GetEDM and may
                // append its own parameters to the list.
                string tmpEntitySqlJ = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The J text is joined with And only when the first part is not empty. For
                // example, A plus B becomes "A And B", while an empty first part plus B becomes
                // just B.
                if (!tmpEntitySqlJ.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + tmpEntitySqlJ;
            }
            // With no criteria at all, " true " keeps the predicate valid and matches every row.
            if (entitySql.IsNullOrEmpty())
                entitySql = " true ";
            // Uses the Where overload that takes filter text and a parameter array. Nothing
            // reaches the database until the returned query is enumerated.
            var entities = DbContext.CAT_ARTIGO_ATRIBUTO.Where(entitySql, parameters.ToArray());	        
            // Copies three columns into CatArtigoAtributoBD. Keeping the result an IQueryable lets
            // callers add further operators before it runs.
            var result = entities.Select(entity0 => new CatArtigoAtributoBD()
            {
                IdArtigo = entity0.ID_ARTIGO,
                IdAtributo = entity0.ID_ATRIBUTO,
                ValorInformado = entity0.VALOR_INFORMADO
            });
	        return result;
        }
        /// <summary>
        /// The body matches the method above step for step, so both build the same query for the
        /// same inputs.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBDByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(tmpEntitySearchList, GetExcludedFilters());
            List<EntitySearch> tmpEntitySearchList2 = EntitySearch.ReplaceFieldToFilterDataKey(tmpEntitySearchList, typeof(CatArtigoAtributoBD));
            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearchList2, ref entitySql, parameters);            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string tmpEntitySqlJ = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!tmpEntitySqlJ.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? "" : " And ") + tmpEntitySqlJ;
            }
            if (entitySql.IsNullOrEmpty())
                entitySql = " true ";
            var entities = DbContext.CAT_ARTIGO_ATRIBUTO.Where(entitySql, parameters.ToArray());	        
            var result = entities.Select(entity0 => new CatArtigoAtributoBD()
            {
                IdArtigo = entity0.ID_ARTIGO,
                IdAtributo = entity0.ID_ATRIBUTO,
                ValorInformado = entity0.VALOR_INFORMADO
            });
	        return result;
        }
        /// <summary>
        /// Takes the same two inputs as the query methods and returns the
        /// CheckPromotionsCustomerResult list created in the method.
        /// </summary>
        [Ignore]
        public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Null or empty input gives an empty list instead of calling the deserializer.
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<CheckPromotionsCustomerResult> result = new List<CheckPromotionsCustomerResult>();
            
            return result;
        }
        [Ignore]
        public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<CheckPromotionsCustomerResult> result = new List<CheckPromotionsCustomerResult>();
            
            return result;
        }
        /// <summary>
        /// Same input handling as the other result methods, returning the ActivePromotionsResult
        /// list built here.
        /// </summary>
        [Ignore]
        public IEnumerable<ActivePromotionsResult> GetActivePromotionsResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ActivePromotionsResult> result = new List<ActivePromotionsResult>();
            
            return result;
        }
        [Ignore]
        public IEnumerable<ActivePromotionsResult> GetActivePromotionsResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ActivePromotionsResult> result = new List<ActivePromotionsResult>();
            
            return result;
        }
        /// <summary>
        /// Same input handling, returning the PromotionProduct list created in the method.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionProduct> GetPromotionProductByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<PromotionProduct> result = new List<PromotionProduct>();
            
            return result;
        }
        [Ignore]
        public IEnumerable<PromotionProduct> GetPromotionProductByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<PromotionProduct> result = new List<PromotionProduct>();
            
            return result;
        }
        /// <summary>
        /// Same input handling, returning the PromotionProductResult list created in the method.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionProductResult> GetPromotionProductResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> tmpEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<PromotionProductResult> result = new List<PromotionProductResult>();
            
            return result;
        }
		#endregion
	}
}
