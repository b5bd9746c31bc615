/*
 * Narrows a query over LojaEntradas using field filters taken from a list of EntitySearch entries,
 * and exposes one query over LojaEntradasDif that takes a serialized search. The private filter
 * method scans each LojaEntradas search for Field, Operator and Value expressions that appear one
 * after another. For the FiltroRep and TabelaRep fields it adds a Where clause to the query that
 * the caller passes by reference. The public query passes its serialized search string unchanged
 * to GetLojaEntradasDifByEntitySearch and returns that result.
 */
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Because the query is passed by ref, the caller sees every added Where clause, and
        /// several matching filters combine as an AND. An empty list, or one with no LojaEntradas
        /// entries, leaves the query as it was.
        /// </summary>
        [Ignore]
        private void SetLojaEntradasBusinessFilter(ref IQueryable<LojaEntradas> query, List<EntitySearch> entitySearchList) {
            if(entitySearchList.Count > 0) {
                // Only searches aimed at LojaEntradas are read, and each one is handled on its
                // own.
                var entitySearchLojaEntradas = entitySearchList.Where(e => e.EntityName == "LojaEntradas");
                foreach(EntitySearch entitySearch in entitySearchLojaEntradas) {
                    // A Field expression selects FiltroRep when its value is either the plain
                    // property name or that exact expression text. Any other spelling is ignored.
                    var expressionsFiltroRep = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_ENTRADAS.FILIAL + '                         ',25) + '{#}ROMANEIO_PRODUTO=' + LOJA_ENTRADAS.ROMANEIO_PRODUTO"));
                    foreach(EntitySearchExpression entitySearchExpression in expressionsFiltroRep )
                    {
                        // The position of the Field expression is the anchor, and its Operator and
                        // Value must be the next two entries in the list.
                        var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // This guard keeps index + 2 inside the list, so a Field near the end
                        // without both partners is skipped instead of throwing.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // If the two entries that follow are not Operator and then Value, the
                            // triple is malformed and no filter is added.
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[index + 2].Value;

                                // When IsNullOrEmpty holds for the value, the field adds no
                                // constraint, so a blank search box does not filter out rows.
                                if (!filterValue.IsNullOrEmpty())
                                {
                                    #region Pesquisa customizada non-case-sensitive
                                    if (filterOperator == "Like") // Like, pode conter %% no início e/ou fim
                                    {
                                        var rawString = filterValue.ToString();
                                        // A value wrapped in % on both sides becomes Contains, so
                                        // "%ABC%" turns into Contains "ABC". A lone "%" also lands
                                        // here and becomes Contains with an empty string.
                                        if (rawString.Right(1) == "%" && rawString.Left(1) == "%")
                                        {
                                            rawString = rawString.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (rawString.Left(1) == "%")
                                        {
                                            // Only a leading % was found, so "%ABC" becomes
                                            // EndsWith "ABC".
                                            rawString = rawString.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            // A trailing % or no % at all both land here, so
                                            // "ABC%" and "ABC" each become StartsWith "ABC".
                                            // Replace strips every %, including any inside the
                                            // text.
                                            rawString = rawString.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        filterValue = rawString;
                                    }
                                    #endregion Pesquisa customizada non-case-sensitive

						            // Operators without a case here, such as < or >, add no clause
						            // and are silently skipped.
						            switch (filterOperator)
						            {
							            case "==" : 
								            // The cast needs the value to be a string, and a value
								            // of another type throws InvalidCastException. The
								            // value is copied to a local so the lambda captures
								            // this filter's value.
								            var tmpFiltroRep1 = (string)filterValue;
								            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
								            break;
							            case "!=" : 
								            var tmpFiltroRep2 = (string)filterValue;
								            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
								            break;
							            case "Contains" : 
								            var tmpFiltroRep7 = (string)filterValue;
								            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
								            break;
							            case "StartsWith" : 
								            var tmpFiltroRep8 = (string)filterValue;
								            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
								            break;
						 	            case "EndsWith" : 
								            var tmpFiltroRep9 = (string)filterValue;
								            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
								            break;
                                    }
                                }
                            }
                        }
                    }
                    // This second pass repeats the FiltroRep logic for TabelaRep, which matches by
                    // property name or by the quoted table-name text. Any clauses it adds are
                    // chained after those from FiltroRep.
                    var expressionsTabelaRep = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_ENTRADAS'"));
                    foreach(EntitySearchExpression entitySearchExpression in expressionsTabelaRep )
                    {
                        var index = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // The same bounds guard applies, so a trailing TabelaRep Field without
                        // both partners is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator"
                                && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                var filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                                var filterValue = entitySearch.Expressions[index + 2].Value;

                                if (!filterValue.IsNullOrEmpty())
                                {
                                    #region Pesquisa customizada non-case-sensitive
                                    // The Like rewrite matches the FiltroRep branch: %x% becomes
                                    // Contains, %x becomes EndsWith, and every other form becomes
                                    // StartsWith.
                                    if (filterOperator == "Like") // Like, pode conter %% no início e/ou fim
                                    {
                                        var rawString = filterValue.ToString();
                                        if (rawString.Right(1) == "%" && rawString.Left(1) == "%")
                                        {
                                            rawString = rawString.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (rawString.Left(1) == "%")
                                        {
                                            rawString = rawString.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            rawString = rawString.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        filterValue = rawString;
                                    }
                                    #endregion Pesquisa customizada non-case-sensitive

						            // Only equality, inequality and the three string-match forms
						            // produce a clause, and anything else leaves the query
						            // unchanged.
						            switch (filterOperator)
						            {
							            case "==" : 
								            // The value must be a string for this cast to succeed,
								            // and it is copied into a local before the lambda
								            // captures it.
								            var tmpTabelaRep1 = (string)filterValue;
								            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
								            break;
							            case "!=" : 
								            var tmpTabelaRep2 = (string)filterValue;
								            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
								            break;
							            case "Contains" : 
								            var tmpTabelaRep7 = (string)filterValue;
								            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
								            break;
							            case "StartsWith" : 
								            var tmpTabelaRep8 = (string)filterValue;
								            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
								            break;
						 	            case "EndsWith" : 
								            var tmpTabelaRep9 = (string)filterValue;
								            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
								            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The query is marked as having no side effects and carries two custom authorization
        /// attributes. Its result is whatever the delegated method returns for the same serialized
        /// search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearch(string serializedEntitySearch) {
            // The serialized search string is passed through without any parsing or checks here.
            return GetLojaEntradasDifByEntitySearch(serializedEntitySearch);
        }
    }
}
