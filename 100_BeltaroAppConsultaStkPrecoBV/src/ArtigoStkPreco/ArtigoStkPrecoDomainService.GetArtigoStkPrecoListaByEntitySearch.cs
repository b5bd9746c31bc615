/*
 * Returns a filtered, de-duplicated list of article stock and price rows from
 * POS_PRECO_ESTOQUE_LISTA. The serialized EntitySearch list and the optional second expression are
 * merged into one Entity SQL predicate with one shared parameter list. The properties named in the
 * criteria decide which of the four output columns are filled; the others are blanked before
 * Distinct runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{

    // Implements application logic using the ConectorPOS context.
    public partial class ArtigoStkPrecoDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<ArtigoStkPrecoLista> GetArtigoStkPrecoListaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty criteria list, so no filter is applied and
            // every column is kept.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var validProperties = EntitySearch.GetValidProperties(entitySearch);
            // Each column gets an opposite has/hasNo pair. With no valid properties every has is
            // the true condition.
            var conditions = new
            {
                hasCodArtigo = validProperties.Length == 0 || validProperties.Contains("CodArtigo") ? _trueMetaCondition : _falseMetaCondition,
                hasNoCodArtigo = validProperties.Length == 0 || validProperties.Contains("CodArtigo") ? _falseMetaCondition : _trueMetaCondition,
                hasCodigoTabPreco = validProperties.Length == 0 || validProperties.Contains("CodigoTabPreco") ? _trueMetaCondition : _falseMetaCondition,
                hasNoCodigoTabPreco = validProperties.Length == 0 || validProperties.Contains("CodigoTabPreco") ? _falseMetaCondition : _trueMetaCondition,
                hasDescArtigo = validProperties.Length == 0 || validProperties.Contains("DescArtigo") ? _trueMetaCondition : _falseMetaCondition,
                hasNoDescArtigo = validProperties.Length == 0 || validProperties.Contains("DescArtigo") ? _falseMetaCondition : _trueMetaCondition,
                hasGrade = validProperties.Length == 0 || validProperties.Contains("Grade") ? _trueMetaCondition : _falseMetaCondition,
                hasNoGrade = validProperties.Length == 0 || validProperties.Contains("Grade") ? _falseMetaCondition : _trueMetaCondition,
            };
            var jExpression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // The list is adjusted and rewritten before the expression is built from it. The built
            // text and its parameters come back through jExpression and parameters.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ArtigoStkPrecoLista));
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref jExpression, parameters);

            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                // The converted text adds its parameters to the same list. It is joined with " And
                // " only when the first expression is non-empty.
                var teste = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (teste.IsNullOrEmpty() == false)
                    jExpression += (jExpression.IsNullOrEmpty() ? "" : " And ") + teste;
            }
            // With no criteria at all, the literal predicate true lets Where return every row.
            if (string.IsNullOrEmpty(jExpression)) jExpression += "true";

            // A column is copied when its has condition contains true or its hasNo condition does
            // not; otherwise it becomes an empty string. Distinct then merges rows that differ
            // only in blanked columns.
            var result = DbContext.POS_PRECO_ESTOQUE_LISTA.Where(jExpression, parameters.ToArray()).Select(m => new ArtigoStkPrecoLista
            {
                CodArtigo = conditions.hasCodArtigo.Contains(true) || !conditions.hasNoCodArtigo.Contains(true) ? m.COD_ARTIGO : "",
                CodigoTabPreco = conditions.hasCodigoTabPreco.Contains(true) || !conditions.hasNoCodigoTabPreco.Contains(true) ? m.CODIGO_TAB_PRECO : "",
                DescArtigo = conditions.hasDescArtigo.Contains(true) || !conditions.hasNoDescArtigo.Contains(true) ? m.DESC_ARTIGO : "",
                Grade = conditions.hasGrade.Contains(true) || !conditions.hasNoGrade.Contains(true) ? m.GRADE : "",
            }).Distinct();

            // The query is returned unexecuted and runs when the caller enumerates it.
            return result;
        }
    }
}
