/*
 * Narrows a LojaTransito query from a list of search criteria and exposes a paged query entry
 * point for JSON callers. SetLojaTransitoBusinessFilter scans each search entry aimed at
 * LojaTransito for Field expressions that name FiltroRep or TabelaRep. For each one it reads the
 * Operator and Value expressions that follow, turns a Like pattern into Contains, StartsWith or
 * EndsWith, and appends a Where clause to the query the caller passed by reference.
 * GetJsonPagedLojaTransito is a query with no side effects that hands its arguments unchanged to
 * GetPagedLojaTransito.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransito {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {


        /// <summary>
        /// The attribute keeps this helper from being published as a domain operation. The query is
        /// passed by ref, so each filter replaces the caller's query. Every added Where chains onto
        /// the earlier ones, so several criteria combine with AND. An empty list or entries for
        /// other entities leave the query unchanged.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        private void SetLojaTransitoBusinessFilter(ref IQueryable<LojaTransito> query, List<EntitySearch> entitySearchList) {
        
            // Verify Search Filters
            if (entitySearchList.Count > 0) {
                
                // LojaTransito - Search
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaTransito")) {
                    // Each criterion is stored as three consecutive expressions: Field, then
                    // Operator, then Value. The field matches either the property name or the
                    // literal column-expression text shown here, so both spellings filter the same
                    // FiltroRep property.
                    foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_TRANSITO.FILIAL + '                         ',25) + '{#}ROMANEIO_PRODUTO=' + LOJA_TRANSITO.ROMANEIO_PRODUTO"))) {
                        // The position of the Field expression is needed to find its Operator and
                        // Value neighbours at offsets +1 and +2.
                        int idxExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
                    
                        // Check if Operator and Value expressions exist
                        if ((idxExpressionField + 2 < entitySearch.Expressions.Count)
                                    && entitySearch.Expressions.ElementAt(idxExpressionField + 1).Name == "Operator" 
                                    && entitySearch.Expressions.ElementAt(idxExpressionField + 2).Name == "Value") {
                        
                            // The operator must exactly match one of the switch labels below. Any
                            // other text, such as ">", adds no filter, and nothing reports it.
                            string fieldOperator = entitySearch.Expressions.ElementAt(idxExpressionField + 1).Value.ToString();
                            // The value is kept as an object. Null or empty values skip the field
                            // entirely rather than filtering on empty text.
                            var fieldValue = entitySearch.Expressions.ElementAt(idxExpressionField + 2).Value;

                            // Check if Value isn't null or Empty
                            if (!fieldValue.IsNullOrEmpty()) {
                            
                                // Check Operators Like, StartsWith, EndsWith, Contains
                                if (fieldOperator == "Like") {
                                    
                                    // Remove wildcards (%) and Change Operator
                                    string value = fieldValue.ToString();
                                    // Only the first and last characters decide the operator. For
                                    // example, "%abc%" becomes Contains "abc", "%abc" becomes
                                    // EndsWith "abc", and "abc%" becomes StartsWith "abc".
                                    if (value.Right(1) == "%" &&
                                        value.Left(1) == "%") {
                                        // Replace removes every '%', including inner ones, so
                                        // "%a%b%" becomes Contains "ab".
                                        value = value.Replace("%", "");
                                        fieldOperator = "Contains";
                                    } else if (value.Left(1) == "%") {
                                        value = value.Replace("%", "");
                                        fieldOperator = "EndsWith";
                                    } else {
                                        // This branch also catches a Like value with no '%' at
                                        // all. For example, "abc" is treated as StartsWith "abc",
                                        // not as an exact match.
                                        value = value.Replace("%", "");
                                        fieldOperator = "StartsWith";
                                    }
                                    
                                    // From here on the value is a string, so the casts below
                                    // succeed for every Like input.
                                    fieldValue = value;
                                
                                }

                                // Apply Filter
                                switch (fieldOperator) {
                                    
                                    case "==":
                                        // For "==" and "!=" the raw value is cast straight to
                                        // string, so a non-string value here would throw
                                        // InvalidCastException. The captured local becomes a query
                                        // parameter when LINQ to Entities translates the lambda.
                                        var tmpFiltroRep1 = (string)fieldValue;
                                        query = query.Where(r => (r.FiltroRep) == tmpFiltroRep1);
                                        break;

                                    // Inequality excludes rows whose FiltroRep equals the value.
                                    case "!=":
                                        var tmpFiltroRep2 = (string)fieldValue;
                                        query = query.Where(r => (r.FiltroRep) != tmpFiltroRep2);
                                        break;
                                        
                                    // Reached either directly or from a Like pattern wrapped in
                                    // '%' on both sides.
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)fieldValue;
                                        query = query.Where(r => (r.FiltroRep).Contains(tmpFiltroRep7));
                                        break;

                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)fieldValue;
                                        query = query.Where(r => (r.FiltroRep).StartsWith(tmpFiltroRep8));
                                        break;

                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)fieldValue;
                                        query = query.Where(r => (r.FiltroRep).EndsWith(tmpFiltroRep9));
                                        break;
                                
                                }

                            }
                        }
                    
                    }
                
                    // This second pass repeats the same Field/Operator/Value handling for
                    // TabelaRep. It accepts the property name or the quoted table-name text. Its
                    // filters are appended after any FiltroRep filters from the same entry.
                    foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_TRANSITO'"))) {
                        // IndexOf finds this Field expression's position so the adjacent Operator
                        // and Value can be read.
                        int idxExpressionField = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
                    
                        // Check if Operator and Value expressions exist
                        if ((idxExpressionField + 2 < entitySearch.Expressions.Count)
                                    && entitySearch.Expressions.ElementAt(idxExpressionField + 1).Name == "Operator" 
                                    && entitySearch.Expressions.ElementAt(idxExpressionField + 2).Name == "Value") {
                        
                            // Only "==", "!=", "Contains", "StartsWith", "EndsWith" and "Like"
                            // have an effect. Other operators are silently ignored.
                            string fieldOperator = entitySearch.Expressions.ElementAt(idxExpressionField + 1).Value.ToString();
                            var fieldValue = entitySearch.Expressions.ElementAt(idxExpressionField + 2).Value;

                            // Check if Value isn't null or Empty
                            if (!fieldValue.IsNullOrEmpty()) {
                            
                                // Check Operators Like, StartsWith, EndsWith, Contains
                                if (fieldOperator == "Like") {
                                    
                                    // Remove wildcards (%) and Change Operator
                                    string value = fieldValue.ToString();
                                    // The same wildcard rule applies as for FiltroRep. A leading
                                    // and trailing '%' gives Contains, only a leading '%' gives
                                    // EndsWith, and anything else gives StartsWith.
                                    if (value.Right(1) == "%" &&
                                        value.Left(1) == "%") {
                                        value = value.Replace("%", "");
                                        fieldOperator = "Contains";
                                    } else if (value.Left(1) == "%") {
                                        value = value.Replace("%", "");
                                        fieldOperator = "EndsWith";
                                    } else {
                                        value = value.Replace("%", "");
                                        fieldOperator = "StartsWith";
                                    }
                                    
                                    // The value after stripping '%' replaces the original, so the
                                    // string casts in the switch always hold for Like input.
                                    fieldValue = value;
                                
                                }

                                // Apply Filter
                                switch (fieldOperator) {
                                    
                                    case "==":
                                        // A direct cast is used here, so the value is assumed to
                                        // already be a string for exact-match operators.
                                        var tmpTabelaRep1 = (string)fieldValue;
                                        query = query.Where(r => (r.TabelaRep) == tmpTabelaRep1);
                                        break;

                                    case "!=":
                                        var tmpTabelaRep2 = (string)fieldValue;
                                        query = query.Where(r => (r.TabelaRep) != tmpTabelaRep2);
                                        break;
                                        
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)fieldValue;
                                        query = query.Where(r => (r.TabelaRep).Contains(tmpTabelaRep7));
                                        break;

                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)fieldValue;
                                        query = query.Where(r => (r.TabelaRep).StartsWith(tmpTabelaRep8));
                                        break;

                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)fieldValue;
                                        query = query.Where(r => (r.TabelaRep).EndsWith(tmpTabelaRep9));
                                        break;
                                
                                }

                            }
                        }
                    
                    }
                
                }
                
            }
        
        }
        
        
        // Query LojaTransito
        [LojaTransitoQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [LojaTransitoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaTransito> GetJsonPagedLojaTransito(string serializedEntitySearch, int skip, int take) {
            // The result is whatever GetPagedLojaTransito returns for the same serialized search,
            // skip and take.
            return this.GetPagedLojaTransito(serializedEntitySearch, skip, take);
        }
    }
}
