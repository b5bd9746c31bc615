/*
 * Narrows a LojaConserto query from a client-supplied search description, and exposes a paged
 * query entry point. SetLojaConsertoBusinessFilter walks each EntitySearch named LojaConserto and
 * finds Field entries for FiltroRep or TabelaRep. For each one it reads the Operator and Value
 * entries that must directly follow it, then appends one Where clause per valid triplet, so all
 * filters combine with AND. The query is passed by ref, so the caller's variable ends up holding
 * the filtered query. GetJsonPagedLojaConserto forwards its arguments unchanged to
 * GetPagedLojaConserto.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Cria a classe LjEtlLojaConsertoDomainService que extende das características da classe LinqToEntitiesDomainService.
    [LjEtlLojaConsertoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLojaConsertoDomainService
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this helper from being exposed as a domain
        /// operation to clients.
        /// </summary>
        [Ignore]
        private void SetLojaConsertoBusinessFilter(ref IQueryable<LojaConserto> query, List<EntitySearch> entitySearchList)
        {
            // The list must not be null, since Count is read directly; an empty list leaves the
            // query untouched.
            if (entitySearchList.Count > 0)
            {
                // Search entries for other entity names are skipped, so one list can carry filters
                // for several entities.
                foreach (EntitySearch searchElement in entitySearchList.Where(e => e.EntityName == "LojaConserto"))
                {
                    // A field is matched either by its property name or by its longer expression
                    // text. Each match is then processed as the head of a Field, Operator, Value
                    // triplet.
                    foreach (EntitySearchExpression searchExpression in searchElement.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONSERTO.CODIGO_FILIAL")))
                    {
                        // IndexOf locates the matched Field entry so its two neighbours can be
                        // read by position.
                        int expresssionIndex = searchElement.Expressions.IndexOf(searchExpression);
                        // Ensures both followers exist: a Field at index 3 in a list of 6 passes
                        // (5 < 6), while one at index 4 does not and is ignored.
                        if (expresssionIndex + 2 < searchElement.Expressions.Count)
                        {
                            // The triplet is used only when the positional order is exactly Field,
                            // Operator, Value; any other arrangement adds no filter.
                            if (searchElement.Expressions[(expresssionIndex + 1)].Name == "Operator"
                                && searchElement.Expressions[(expresssionIndex + 2)].Name == "Value")
                            {
                                string filterOperator = searchElement.Expressions[(expresssionIndex + 1)].Value.ToString();
                                object filterValue = searchElement.Expressions[(expresssionIndex + 2)].Value;

                                // Empty or missing values add no clause, so a blank search box
                                // does not restrict the results.
                                if (!filterValue.IsNullOrEmpty())
                                {
                                    // A SQL-style Like pattern is rewritten into one of the string
                                    // operators handled by the switch below.
                                    if (filterOperator == "Like")
                                    {
                                        string filterValueString = filterValue.ToString();

                                        // "%abc%" becomes Contains "abc", "%abc" becomes EndsWith
                                        // "abc", and "abc%" or plain "abc" becomes StartsWith
                                        // "abc". Every "%" is removed, including any inside the
                                        // text.
                                        if (filterValueString.Right(1) =="%" && filterValueString.Left(1) == "%")
                                        {
                                            filterValueString = filterValueString.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (filterValueString.Left(1) == "%")
                                        {
                                            filterValueString = filterValueString.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            filterValueString = filterValueString.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        // The stripped string replaces the original value so the
                                        // switch casts the cleaned text.
                                        filterValue = filterValueString;
                                    }

                                    // Each case gets its own local, which its lambda captures, so
                                    // every Where clause holds the value read in this iteration.
                                    string tmpFiltroRep1;
                                   string tmpFiltroRep2;
                                   string tmpFiltroRep7;
                                   string tmpFiltroRep8;
                                   string tmpFiltroRep9;

                                    // Several clauses from repeated triplets stack up as
                                    // successive Where calls. For example, two StartsWith entries
                                    // require both prefixes to match.
                                    switch(filterOperator)
                                    {
                                    case "==":
                                       // The value must be a string here; a non-string value makes
                                       // this cast throw InvalidCastException.
                                       tmpFiltroRep1 = (string)filterValue;
                                       query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                    break;
                                    case "!=":
                                       tmpFiltroRep2 = (string)filterValue;
                                       query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                    break;
                                    case "Contains":
                                       tmpFiltroRep7 = (string)filterValue;
                                       query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                    break;
                                    case "StartsWith":
                                       tmpFiltroRep8 = (string)filterValue;
                                       query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                    break;
                                    case "EndsWith":
                                       tmpFiltroRep9 = (string)filterValue;
                                       query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                    break;
                                    // Operators other than these five, including numeric
                                    // comparisons, leave the query unchanged.
                                    default:
                                    break;
                                    }
                                }
                            }
                        } 
                    }
                    // Repeats the same triplet parsing for TabelaRep, matched by name or by its
                    // quoted expression form. These clauses are added after any FiltroRep clauses
                    // from the same search entry.
                    foreach (EntitySearchExpression searchExpression in searchElement.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CONSERTO'")))
                    {
                        int expresssionIndex = searchElement.Expressions.IndexOf(searchExpression);
                        if (expresssionIndex + 2 < searchElement.Expressions.Count)
                        {
                            if (searchElement.Expressions[(expresssionIndex + 1)].Name == "Operator"
                                && searchElement.Expressions[(expresssionIndex + 2)].Name == "Value")
                            {
                                string filterOperator = searchElement.Expressions[(expresssionIndex + 1)].Value.ToString();
                                object filterValue = searchElement.Expressions[(expresssionIndex + 2)].Value;

                                if (!filterValue.IsNullOrEmpty())
                                {
                                    // Same Like rewriting as above: leading and trailing "%" gives
                                    // Contains, leading only gives EndsWith, and anything else
                                    // gives StartsWith.
                                    if (filterOperator == "Like")
                                    {
                                        string filterValueString = filterValue.ToString();

                                        if (filterValueString.Right(1) =="%" && filterValueString.Left(1) == "%")
                                        {
                                            filterValueString = filterValueString.Replace("%", "");
                                            filterOperator = "Contains";
                                        }
                                        else if (filterValueString.Left(1) == "%")
                                        {
                                            filterValueString = filterValueString.Replace("%", "");
                                            filterOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            filterValueString = filterValueString.Replace("%", "");
                                            filterOperator = "StartsWith";
                                        }
                                        filterValue = filterValueString;
                                    }

                                    string tmpTabelaRep1;
                                   string tmpTabelaRep2;
                                   string tmpTabelaRep7;
                                   string tmpTabelaRep8;
                                   string tmpTabelaRep9;

                                    // As with FiltroRep, the chosen operator maps to one
                                    // comparison on TabelaRep, and the value must be a string for
                                    // the cast to succeed.
                                    switch(filterOperator)
                                    {
                                    case "==":
                                       tmpTabelaRep1 = (string)filterValue;
                                       query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                    break;
                                    case "!=":
                                       tmpTabelaRep2 = (string)filterValue;
                                       query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                    break;
                                    case "Contains":
                                       tmpTabelaRep7 = (string)filterValue;
                                       query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                    break;
                                    case "StartsWith":
                                       tmpTabelaRep8 = (string)filterValue;
                                       query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                    break;
                                    case "EndsWith":
                                       tmpTabelaRep9 = (string)filterValue;
                                       query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                    break;
                                    // An unrecognised operator adds no clause for this triplet.
                                    default:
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
        /// Marked as a query without side effects. Callers supply a serialized search description
        /// plus skip and take counts for paging.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaConsertoQueryCustomAuthorization()]
        [LojaConsertoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaConserto> GetJsonPagedLojaConserto(string serializedEntitySearch, int skip, int take)
        {
            // All search parsing and paging is delegated; the arguments pass through unchanged and
            // that method's query is returned as is.
            return GetPagedLojaConserto(serializedEntitySearch, skip, take);
        }
    }
}
