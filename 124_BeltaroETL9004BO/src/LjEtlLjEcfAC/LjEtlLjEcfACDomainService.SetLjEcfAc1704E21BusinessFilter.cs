/*
 * Narrows an IQueryable of LjEcfAc1704E21 rows using search criteria that arrive as flat runs of
 * Field, Operator and Value expressions, and it adds one Where clause for each recognised run on
 * the string properties FiltroRep and TabelaRep. The query is passed by ref, so each clause
 * replaces the caller's query and all clauses combine as a logical AND. A Like operator is first
 * rewritten into Contains, StartsWith or EndsWith according to where % appears. The class also
 * exposes a paged query for LjEcfAc1704E01 that hands its arguments straight to
 * GetPagedLjEcfAc1704E01.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// LjEtlLjEcfACDomainService
    /// </summary>
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Business Filter
        /// <summary>
        /// SetLjEcfAc1704E21BusinessFilter method.
        /// </summary>
        /// <param name="query">The query Linq.</param>
        /// <param name="entitySearchList">The entity search list.</param>
        [Ignore()]
        private void SetLjEcfAc1704E21BusinessFilter(ref IQueryable<LjEcfAc1704E21> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query exactly as the caller passed it.
            if (entitySearchList.Count > 0)
            {
                // Only search entries addressed to this entity are read. If several entries carry
                // this name, each adds its own clauses, and these are ANDed onto the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEcfAc1704E21"))
                {
                    // ----------------------------------------------------
                    // FiltroRep.
                    // ----------------------------------------------------
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'SERIE_ECF=' + LJ_ECF_AC1704_E21.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E21.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E21.USUARIO_ECF)).Trim() + '{#}COO=' + LJ_ECF_AC1704_E21.COO + '{#}PARCELA=' + LJ_ECF_AC1704_E21.PARCELA")))
                    {
                        // The run is positional: the operator must sit at index + 1 and the value
                        // at index + 2. For example, the list [Field FiltroRep, Operator ==, Value
                        // "X"] gives index 0, the operator at 1 and the value at 2.
                        int fieldExpressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        
                        // The check index + 2 < Count makes sure both neighbours exist before they
                        // are read. With Count 3, a field at index 0 passes because 2 < 3, while a
                        // field at index 1 fails because 3 < 3 is false. A failing field, or one
                        // whose neighbours have the wrong names, is skipped without any error.
                        if ((fieldExpressionIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[fieldExpressionIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldExpressionIndex + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[fieldExpressionIndex + 1].Value.ToString();
                            object val = entitySearch.Expressions[fieldExpressionIndex + 2].Value;
                            // A value rejected by IsNullOrEmpty adds no clause, so a blank search
                            // box does not filter anything.
                            if (!val.IsNullOrEmpty())
                            {
                                // Like patterns are turned into string-method operators so that
                                // the switch below only handles plain comparisons.
                                if (op == "Like")
                                {
                                    string valueString = val.ToString();
                                    // When Left(1) and Right(1) both return %, for example
                                    // "%abc%", the operator becomes Contains "abc".
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        // A leading % alone, for example "%abc", becomes EndsWith
                                        // "abc".
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other case becomes StartsWith, including a value
                                        // with no % at all. Replace removes every %, inner ones
                                        // included, so "a%b" becomes StartsWith "ab".
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    // The stripped string replaces the original value, so the
                                    // switch casts the text without the % signs.
                                    val = valueString;
                                }

                                // Operators other than these five, such as "<", match no case and
                                // add no clause. Each case copies the value into its own local, so
                                // the lambda captures a fixed string. The (string) cast throws if
                                // a value given with == or != is not already a string.
                                switch (op)
                                {
                                    case "==":
                                        var tmpFiltroRep1 = (string)val;
                                        // Where composes onto the existing query rather than
                                        // replacing earlier filters, and because of ref the caller
                                        // receives the combined query.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)val;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)val;
                                        // Contains, StartsWith and EndsWith only come from the
                                        // Like rewrite above or from a caller sending these
                                        // operator names directly.
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)val;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)val;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // ----------------------------------------------------
                    // TabelaRep.
                    // ----------------------------------------------------
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ECF_AC1704_E21'")))
                    {
                        // This loop repeats the FiltroRep steps for TabelaRep. Here a field
                        // matches either by the property name or by the quoted table-name literal.
                        int fieldExpressionIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        
                        // The same positional rule applies: a TabelaRep field is used only when it
                        // is followed by an Operator and then a Value.
                        if ((fieldExpressionIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[fieldExpressionIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldExpressionIndex + 2].Name == "Value")
                        {
                            string op = entitySearch.Expressions[fieldExpressionIndex + 1].Value.ToString();
                            object val = entitySearch.Expressions[fieldExpressionIndex + 2].Value;
                            // An empty value skips the clause here as well, so a TabelaRep
                            // criterion with nothing typed leaves the query unchanged.
                            if (!val.IsNullOrEmpty())
                            {
                                // Like on TabelaRep follows the same % mapping as on FiltroRep, so
                                // "%x%" becomes Contains, "%x" becomes EndsWith and any other
                                // value becomes StartsWith.
                                if (op == "Like")
                                {
                                    string valueString = val.ToString();
                                    if (valueString.Right(1) == "%" && valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (valueString.Left(1) == "%")
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        valueString = valueString.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    val = valueString;
                                }

                                // As with FiltroRep, an unrecognised operator falls through the
                                // switch and filters nothing.
                                switch (op)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string)val;
                                        // Equality is decided by the query provider when the
                                        // composed query runs, not in memory here.
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)val;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)val;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)val;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)val;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region QueryGetPaged
        /// <summary>
        /// Query GetJsonPagedLjEcfAc1704E01.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <param name="skip">The number of records to skip.</param>
        /// <param name="take">The number of records to take.</param>
        /// <returns>A count and set resulting from the query.</returns>
        [LjEcfAc1704E01QueryCustomAuthorizationAuto()]
        [LjEcfAc1704E01QueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEcfAc1704E01> GetJsonPagedLjEcfAc1704E01(String serializedEntitySearch, int skip, int take)
        {
            // The serialized search, skip and take are passed unchanged to GetPagedLjEcfAc1704E01,
            // which returns LjEcfAc1704E01 rows rather than the LjEcfAc1704E21 rows filtered
            // above. The two authorization attributes and HasSideEffects = false are applied to
            // this entry point.
            return this.GetPagedLjEcfAc1704E01(serializedEntitySearch, skip, take);
        }
        #endregion
    }
}
