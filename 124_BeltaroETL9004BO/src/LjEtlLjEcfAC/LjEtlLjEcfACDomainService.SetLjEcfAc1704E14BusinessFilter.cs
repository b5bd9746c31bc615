/*
 * Narrows a query of LjEcfAc1704E14 rows using a list of EntitySearch criteria, and exposes a
 * JSON-named query for LjEcfAc1704E15 on the partial domain service. The private filter method
 * takes the search entries whose EntityName is LjEcfAc1704E14. In their Expressions it looks for a
 * Field entry that names FiltroRep or TabelaRep, then reads the Operator and Value entries that
 * follow it. A Like operator becomes Contains, StartsWith or EndsWith depending on where its %
 * signs sit. Each accepted condition appends a Where clause to the query passed by reference, so
 * several conditions combine with AND.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;


    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Métodos

        /// <summary>
        /// [Ignore] keeps this helper from being exposed as a domain operation. The caller's query
        /// variable is replaced by the filtered one. entitySearchList must not be null, because its
        /// Count is read at once; an empty list leaves the query untouched.
        /// </summary>
        [Ignore]
        private void SetLjEcfAc1704E14BusinessFilter(ref IQueryable<LjEcfAc1704E14> query, List<EntitySearch> entitySearchList)
        {

            if (entitySearchList.Count > 0)
            {
                // Entries for other entities are skipped here, so one search list can carry
                // criteria for several entities.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "LjEcfAc1704E14"))
                {
                    // A Field entry matches by exact string comparison, either on the property
                    // name or on the longer field-expression text shown. Either form filters the
                    // same FiltroRep property.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'SERIE_ECF=' + LJ_ECF_AC1704_E14.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E14.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E14.USUARIO_ECF)).Trim() + '{#}COO=' + LJ_ECF_AC1704_E14.COO")))
                    {
                        // IndexOf returns the first position of this expression object. The
                        // Operator and Value entries are then read by offset from that position.
                        var expressionIndex = item.Expressions.IndexOf(expression);

                        // The criteria must form a consecutive Field, Operator, Value triple. The
                        // bound check keeps index +2 inside the list, so a Field entry at the end
                        // of the list, or one followed by entries with other names, is skipped
                        // silently.
                        if (expressionIndex + 2 < item.Expressions.Count && item.Expressions[expressionIndex + 1].Name == "Operator" && item.Expressions[expressionIndex + 2].Name == "Value")
                        {
                            var propOperator = item.Expressions[expressionIndex + 1].Value.ToString();
                            var propValue = item.Expressions[expressionIndex + 2].Value;

                            // Values that IsNullOrEmpty rejects add no filter, whatever the
                            // operator.
                            if (!propValue.IsNullOrEmpty())
                            {
                                // The position of % decides the mapping. "%abc%" becomes Contains
                                // "abc", "%abc" becomes EndsWith "abc", and both "abc%" and a
                                // plain "abc" become StartsWith "abc". Replace strips every %,
                                // including inner ones, so "a%b%" becomes StartsWith "ab". A lone
                                // "%" ends as Contains with an empty string.
                                if (propOperator == "Like")
                                {
                                    var tmpSearchText = propValue.ToString();
                                    if (tmpSearchText.Right(1) == "%" && tmpSearchText.Left(1) == "%")
                                        {
                                            tmpSearchText = tmpSearchText.Replace("%", "");
                                            propOperator = "Contains";
                                        }
                                    else if (tmpSearchText.Left(1) == "%")
                                        {
                                            tmpSearchText = tmpSearchText.Replace("%", "");
                                            propOperator = "EndsWith";
                                        }
                                    else
                                        {
                                            tmpSearchText = tmpSearchText.Replace("%", "");
                                            propOperator = "StartsWith";
                                        }

                                    propValue = tmpSearchText;
                                }
                                ;
                                // Only these five operator strings add a filter; any other
                                // operator, such as ">", leaves the query unchanged. Each case
                                // casts the value to String, which throws if a non-string value
                                // arrives with == or !=.
                                switch (propOperator)
                                {
                                    case "==":
                                        {
                                            // The cast value is held in a local that the lambda
                                            // captures. The provider reads it when the query is
                                            // enumerated, which happens after this method has
                                            // returned.
                                            var tmpFiltroRep1 = (String)propValue; query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            var tmpFiltroRep2 = (String)propValue; query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        }

                                    case "Contains":
                                        {
                                            var tmpFiltroRep7 = (String)propValue; query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        }

                                    case "StartsWith":
                                        {
                                            var tmpFiltroRep8 = (String)propValue; query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        }

                                    case "EndsWith":
                                        var tmpFiltroRep9 = (String)propValue; query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // The same triple parsing is repeated for TabelaRep. Here the alternate Field
                    // text is the quoted table-name literal rather than a computed expression.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ECF_AC1704_E14'")))
                    {
                        var expressionIndex = item.Expressions.IndexOf(expression);

                        // The same consecutive Field, Operator, Value layout and bound check apply
                        // as for FiltroRep.
                        if (expressionIndex + 2 < item.Expressions.Count && item.Expressions[expressionIndex + 1].Name == "Operator" && item.Expressions[expressionIndex + 2].Name == "Value")
                        {
                            var propOperator = item.Expressions[expressionIndex + 1].Value.ToString();
                            var propValue = item.Expressions[expressionIndex + 2].Value;

                            if (!propValue.IsNullOrEmpty())
                            {
                                // The Like-to-method mapping works as above: leading and trailing
                                // % gives Contains, leading only gives EndsWith, and otherwise
                                // StartsWith, with all % removed.
                                if (propOperator == "Like")
                                {
                                    var tmpSearchText = propValue.ToString();
                                    if (tmpSearchText.Right(1) == "%" && tmpSearchText.Left(1) == "%")
                                        {
                                            tmpSearchText = tmpSearchText.Replace("%", "");
                                            propOperator = "Contains";
                                        }
                                    else if (tmpSearchText.Left(1) == "%")
                                        {
                                            tmpSearchText = tmpSearchText.Replace("%", "");
                                            propOperator = "EndsWith";
                                        }
                                    else
                                        {
                                            tmpSearchText = tmpSearchText.Replace("%", "");
                                            propOperator = "StartsWith";
                                        }

                                    propValue = tmpSearchText;
                                }
                                ;
                                // The matching TabelaRep filters are added to the query after any
                                // FiltroRep filters. Because Where clauses combine with AND, the
                                // order does not change which rows are returned.
                                switch (propOperator)
                                {
                                    case "==":
                                        {
                                            var tmpTabelaRep1 = (String)propValue; query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            var tmpTabelaRep2 = (String)propValue; query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        }

                                    case "Contains":
                                        {
                                            var tmpTabelaRep7 = (String)propValue; query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        }

                                    case "StartsWith":
                                        {
                                            var tmpTabelaRep8 = (String)propValue; query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        }

                                    case "EndsWith":
                                        var tmpTabelaRep9 = (String)propValue; query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }

                }

            }
        }
        #endregion Métodos
        /// <summary>
        /// The query is marked free of side effects, and both authorization attributes apply before
        /// it runs. The serialized search text is handed on unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEcfAc1704E15QueryCustomAuthorization()]
        [LjEcfAc1704E15QueryCustomAuthorizationAuto()]
        public IQueryable<LjEcfAc1704E15> GetJsonLjEcfAc1704E15ByEntitySearch(string serializedEntitySearch)
        {
            // The result, including any filtering, comes entirely from
            // GetLjEcfAc1704E15ByEntitySearch; this method adds no clauses of its own.
            return GetLjEcfAc1704E15ByEntitySearch(serializedEntitySearch);
        }
    }
}
