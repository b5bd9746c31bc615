/*
 * Runs a filtered, de-duplicated query over the POS_PRECO_ESTOQUE_LISTA set and returns it as
 * ArtigoStkPrecoLista rows. A serialized EntitySearch list and an optional JSON-style expression
 * are each turned into an Entity SQL where clause, joined with And, and applied with one shared
 * parameter list. The properties named in the search decide which output columns keep their
 * values; the other columns are blanked. The query is returned unexecuted.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POSConector.BM;
    using Beltaro.LinqExtensions.Dynamic;

    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
        [Ignore()]
        public IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoListaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

                // A null or empty string gives an empty search list, so no filter is applied and
                // all four columns are kept.
                List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            string[] __validProperties = EntitySearch.GetValidProperties(entitySearch);
            // Each column has a keep flag and an opposite flag: with no valid properties, every
            // column is kept; otherwise only the named ones are. For example, with ["Grade"],
            // CodArtigo gets _falseMetaCondition here and _trueMetaCondition on the next line.
            var hasCodArtigo = (__validProperties.Length > 0 && __validProperties.Contains("CodArtigo") == false) ? _falseMetaCondition : _trueMetaCondition;
            var hasNoCodArtigo = (__validProperties.Length > 0 && __validProperties.Contains("CodArtigo") == false) ? _trueMetaCondition : _falseMetaCondition;
            var hasCodigoTabPreco = (__validProperties.Length > 0 && __validProperties.Contains("CodigoTabPreco") == false) ? _falseMetaCondition : _trueMetaCondition;
            var hasNoCodigoTabPreco = (__validProperties.Length > 0 && __validProperties.Contains("CodigoTabPreco") == false) ? _trueMetaCondition : _falseMetaCondition;
            var hasDescArtigo = (__validProperties.Length > 0 && __validProperties.Contains("DescArtigo") == false) ? _falseMetaCondition : _trueMetaCondition;
            var hasNoDescArtigo = (__validProperties.Length > 0 && __validProperties.Contains("DescArtigo") == false) ? _trueMetaCondition : _falseMetaCondition;
            var hasGrade = (__validProperties.Length > 0 && __validProperties.Contains("Grade") == false) ? _falseMetaCondition : _trueMetaCondition;
            var hasNoGrade = (__validProperties.Length > 0 && __validProperties.Contains("Grade") == false) ? _trueMetaCondition : _falseMetaCondition;
            string __entitySearchWhere = string.Empty;
            // Both filter builders add to this list, and it is passed to Where, so every
            // placeholder in the combined clause has its value.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted and field names mapped before the where text is built,
            // so the text uses the final field names.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ArtigoStkPrecoLista), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref __entitySearchWhere, parameters);
            IQueryable<ArtigoStkPrecoLista> __resultSet;
            string jEntitySearchToEntitySql = "";
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearchToEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if(!jEntitySearchToEntitySql.IsNullOrEmpty())
                    __entitySearchWhere += (__entitySearchWhere.IsNullOrEmpty() ? "" : " And ") + jEntitySearchToEntitySql;
            }
            if(__entitySearchWhere.IsNullOrEmpty())
                __entitySearchWhere = "true";
            IQueryable<ArtigoStkPrecoLista> __local = this.DbContext.POS_PRECO_ESTOQUE_LISTA.Where(__entitySearchWhere, parameters.ToArray()).Select(entity0 => new ArtigoStkPrecoLista
                    {
                    CodArtigo = (hasCodArtigo.Contains(true) || !hasNoCodArtigo.Contains(true)) ? entity0.COD_ARTIGO : "",
                    CodigoTabPreco = (hasCodigoTabPreco.Contains(true) || !hasNoCodigoTabPreco.Contains(true)) ? entity0.CODIGO_TAB_PRECO : "",
                    DescArtigo = (hasDescArtigo.Contains(true) || !hasNoDescArtigo.Contains(true)) ? entity0.DESC_ARTIGO : "",
                    Grade = (hasGrade.Contains(true) || !hasNoGrade.Contains(true)) ? entity0.GRADE : ""
	                });
            __resultSet = __local;
            // Blanked columns can make rows equal. For example, keeping only CodArtigo leaves one
            // row per article code.
            return __resultSet.Distinct();
        }
    }
}
