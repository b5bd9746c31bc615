/*
 * Narrows an IQueryable of LjIdPafEcf rows with search criteria, and exposes a query that returns
 * LjIdPafEcfFilial rows for a serialized search. The private filter reads each EntitySearch for
 * the "LjIdPafEcf" entity as runs of Field, Operator and Value expressions. It turns Like patterns
 * into Contains, StartsWith or EndsWith, then wraps the caller's query in a Where for TabelaRep or
 * FiltroRep. Because each Where wraps the previous query, all matched criteria combine as AND. The
 * public query method hands its string unchanged to GetLjIdPafEcfFilialByEntitySearch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    public partial class LjEtlPafDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper from being published as a domain operation. The query is passed
        /// by ref so that each added Where replaces the caller's reference.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        private void SetLjIdPafEcfBusinessFilter(ref IQueryable<LjIdPafEcf> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                int fieldIndex;
                string _operator;
                object value;
                string newValue;

                // Searches aimed at any other entity name are skipped here.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "LjIdPafEcf"))
                {
                    // A criterion targets TabelaRep when its Field value is either the property
                    // name or the quoted column literal.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ID_PAF_ECF'")))
                    {
                        // Expressions are laid out flat, so the operator is expected at fieldIndex
                        // + 1 and the value at fieldIndex + 2.
                        fieldIndex = item.Expressions.IndexOf(expression);

                        // This guards the two look-ahead reads. For example, with 3 expressions a
                        // Field at index 0 passes (2 < 3), but a Field at index 1 is ignored.
                        if (fieldIndex + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[fieldIndex + 1].Name == "Operator" && item.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                _operator = item.Expressions[fieldIndex + 1].Value.ToString();
                                value = item.Expressions[fieldIndex + 2].Value;

                                // A null or empty value adds no filter for this criterion.
                                if (!value.IsNullOrEmpty())
                                {
                                    if (_operator == "Like")
                                    {
                                        newValue = value.ToString();

                                        // The % positions choose the string test: "%abc%" becomes
                                        // Contains "abc", "%abc" becomes EndsWith "abc", and
                                        // "abc%" or plain "abc" becomes StartsWith "abc". Replace
                                        // strips every %, including inner ones, so "a%b%" becomes
                                        // StartsWith "ab".
                                        if (newValue.Right(1) == "%" && newValue.Left(1) == "%")
                                        {
                                            newValue = newValue.Replace("%", "");
                                            _operator = "Contains";
                                        }
                                        else if (newValue.Left(1) == "%")
                                        {
                                            newValue = newValue.Replace("%", "");
                                            _operator = "EndsWith";
                                        }
                                        else
                                        {
                                            newValue = newValue.Replace("%", "");
                                            _operator = "StartsWith";
                                        }

                                        value = newValue;
                                    }

                                    // Operators not listed here, such as "<", fall through and add
                                    // no filter. For "==" and "!=", the direct string cast throws
                                    // if the stored value is not a string.
                                    switch (_operator)
                                    {
                                        case "==":
                                            // Each case copies the value into its own local so the
                                            // lambda captures a fixed string that the query
                                            // provider can pass as a parameter.
                                            string tmpTabelaRep1 = (string)value;

                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)value;

                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)value;

                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)value;

                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)value;

                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // This repeats the same triple lookup, Like rewriting and switch for
                    // FiltroRep. It runs after the TabelaRep criteria of the same search item, so
                    // both sets of filters stack on one query.
                    foreach (Beltaro.Tools.EntitySearchExpression expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'VERSAO_APLICATIVO=' + LJ_ID_PAF_ECF.VERSAO_APLICATIVO")))
                    {
                        fieldIndex = item.Expressions.IndexOf(expression);

                        if (fieldIndex + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[fieldIndex + 1].Name == "Operator" && item.Expressions[fieldIndex + 2].Name == "Value")
                            {
                                _operator = item.Expressions[fieldIndex + 1].Value.ToString();
                                value = item.Expressions[fieldIndex + 2].Value;

                                if (!value.IsNullOrEmpty())
                                {
                                    if (_operator == "Like")
                                    {
                                        newValue = value.ToString();

                                        if (newValue.Right(1) == "%" && newValue.Left(1) == "%")
                                        {
                                            newValue = newValue.Replace("%", "");
                                            _operator = "Contains";
                                        }
                                        else if (newValue.Left(1) == "%")
                                        {
                                            newValue = newValue.Replace("%", "");
                                            _operator = "EndsWith";
                                        }
                                        else
                                        {
                                            newValue = newValue.Replace("%", "");
                                            _operator = "StartsWith";
                                        }

                                        value = newValue;
                                    }

                                    // These are the same operator cases as for TabelaRep, applied
                                    // to FiltroRep. Unknown operators again add nothing.
                                    switch (_operator)
                                    {
                                        case "==":
                                            string tmpFiltroRep1 = (string)value;

                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)value;

                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)value;

                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)value;

                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)value;

                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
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
        /// With HasSideEffects set to false, the query can be sent as a read-only request. The two
        /// authorization attributes apply to this entry point.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [LjIdPafEcfFilialQueryCustomAuthorization]
        [LjIdPafEcfFilialQueryCustomAuthorizationAuto]
        public IQueryable<LjIdPafEcfFilial> GetJsonLjIdPafEcfFilialByEntitySearch(string serializedEntitySearch)
        {
            // This method does no parsing or filtering itself. The serialized search and the
            // resulting query come entirely from GetLjIdPafEcfFilialByEntitySearch.
            return GetLjIdPafEcfFilialByEntitySearch(serializedEntitySearch);
        }
    }
}
