/*
 * Narrows an Entity Framework query of LjEcfAc1704E15 rows using client-supplied search criteria,
 * and exposes a query operation for LjEcfAc1704E21 that passes a serialized search to another
 * method of the same domain service. The filter method scans each matching EntitySearch for Field,
 * Operator and Value triples on FiltroRep and TabelaRep. It rewrites Like patterns into string
 * method calls and appends one Where clause per accepted triple to the query passed by reference,
 * so all criteria combine with AND. Nothing runs against the database here; the composed
 * IQueryable goes back to the caller, which evaluates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// [Ignore] keeps this helper out of the service's exposed operations. The query comes in
        /// by ref and goes back with one extra Where per recognised triple. Nothing is added for an
        /// empty search list, for searches aimed at other entity names, or for a Field not followed
        /// by an Operator and a Value. The same holds for values rejected by the IsNullOrEmpty
        /// check, and for operators other than ==, !=, Contains, StartsWith and EndsWith once Like
        /// has been rewritten.
        /// </summary>
        [Ignore()]
        private void SetLjEcfAc1704E15BusinessFilter(ref IQueryable<LjEcfAc1704E15> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only searches addressed to LjEcfAc1704E15 apply, and when several exist, they
                // all add to the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEcfAc1704E15"))
                {
                    // A field counts if its text is exactly the property name or exactly the long
                    // expression text listed here. Either spelling selects the same FiltroRep
                    // filter below.
                    var fildExpression = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'SERIE_ECF=' + LJ_ECF_AC1704_E15.SERIE_ECF + '{#}MF_ADICIONAL=' + LJ_ECF_AC1704_E15.MF_ADICIONAL + '{#}USUARIO_ECF=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.USUARIO_ECF)).Trim() + '{#}COO=' + LJ_ECF_AC1704_E15.COO + '{#}ITEM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.ITEM)).Trim()"));
                    foreach (EntitySearchExpression expFilter in fildExpression)
                    {
                        // Triples are positional: the Operator must sit directly after the Field,
                        // and the Value directly after that. IndexOf gives the first position of
                        // this expression object. For example, with the Field at index 3 in a list
                        // of 5, opPos + 2 = 5 is not less than 5, so the triple is skipped.
                        int opPos = entitySearch.Expressions.IndexOf(expFilter);
                        if(opPos + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[opPos + 1].Name == "Operator" && entitySearch.Expressions[opPos + 2].Name == "Value")
                        {
                            var op = entitySearch.Expressions[opPos + 1].Value.ToString();
                            var value = entitySearch.Expressions[opPos + 2].Value;
                            // A blank value adds no filter at all, rather than matching rows whose
                            // FiltroRep is empty.
                            if(!value.IsNullOrEmpty())
                            {
                                // Like has no direct LINQ form, so the position of the % wildcard
                                // picks a string method. For example, "%abc%" becomes
                                // Contains("abc"), "%abc" becomes EndsWith("abc"), and "abc%" or a
                                // plain "abc" falls through to StartsWith("abc"). Replace strips
                                // every %, including any in the middle of the text.
                                if(op == "Like")
                                {
                                    String expValue = value.ToString();
                                    if(expValue.Right(1) == "%" && expValue.Left(1) == "%")
                                    {
                                        expValue = expValue.Replace("%","");
                                        op = "Contains";
                                    }
                                    else if(expValue.Left(1) == "%")
                                    {
                                        expValue = expValue.Replace("%","");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        expValue = expValue.Replace("%","");
                                        op = "StartsWith";
                                     }
                                    value = expValue;
                                }
                                            // All five properties hold the same string, and each
                                            // operator branch below reads its own one. The Value
                                            // must hold a string at this point, because the cast
                                            // does not convert other types.
                                            var __FiltroRepExpressionHelper1 = new
                                            {
                                    
                                                tmpFiltroRep1 = (string)value,
                                                tmpFiltroRep2 = (string)value,
                                                tmpFiltroRep7 = (string)value,
                                                tmpFiltroRep8 = (string)value,
                                                tmpFiltroRep9 = (string)value
                                                
                                            };
                                            // The operator text is matched exactly and
                                            // case-sensitively. An unknown operator leaves the
                                            // query unchanged, and two FiltroRep triples both have
                                            // to hold, because successive Where calls stack.
                                            switch(op)
                                            {
                                            case "==":
                                            query = query.Where(r => (r.FiltroRep == __FiltroRepExpressionHelper1.tmpFiltroRep1));
                                            break;
                                                                case "!=":
                                        query = query.Where(r => (r.FiltroRep != __FiltroRepExpressionHelper1.tmpFiltroRep2));
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.FiltroRep.Contains(__FiltroRepExpressionHelper1.tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.FiltroRep.StartsWith(__FiltroRepExpressionHelper1.tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.FiltroRep.EndsWith(__FiltroRepExpressionHelper1.tmpFiltroRep9));
                                        break;
                                }
                                    
                                }
                            
                        }
                    }
                    // TabelaRep uses the same positional scan. It is recognised by its name or by
                    // the quoted table-name literal shown here, and its filters join with AND to
                    // any FiltroRep filters added above.
                    var fildExpressionTabelaRep = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_ECF_AC1704_E15'"));
                                        foreach (EntitySearchExpression expFilter in fildExpressionTabelaRep)
                    {
                        int opPos = entitySearch.Expressions.IndexOf(expFilter);
                        if(opPos + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[opPos + 1].Name == "Operator" && entitySearch.Expressions[opPos + 2].Name == "Value")
                        {
                            var op = entitySearch.Expressions[opPos + 1].Value.ToString();
                            var value = entitySearch.Expressions[opPos + 2].Value;
                            // As above, a blank value leaves the query without a TabelaRep filter.
                            if(!value.IsNullOrEmpty())
                            {
                                // The same wildcard rewriting applies here. For example, "%E15"
                                // becomes EndsWith("E15"), and "LJ%" becomes StartsWith("LJ").
                                if(op == "Like")
                                {
                                    String expValue = value.ToString();
                                    if(expValue.Right(1) == "%" && expValue.Left(1) == "%")
                                    {
                                        expValue = expValue.Replace("%","");
                                        op = "Contains";
                                    }
                                    else if(expValue.Left(1) == "%")
                                    {
                                        expValue = expValue.Replace("%","");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        expValue = expValue.Replace("%","");
                                        op = "StartsWith";
                                     }
                                    value = expValue;
                                }
                                            // These properties all carry the same string value,
                                            // one for each operator branch. The cast has the same
                                            // requirement that the Value already be a string.
                                            var __TabelaRepExpressionHelper1 = new
                                            {
                                    
                                                tmpTabelaRep1 = (string)value,
                                                tmpTabelaRep2 = (string)value,
                                                tmpTabelaRep7 = (string)value,
                                                tmpTabelaRep8 = (string)value,
                                                tmpTabelaRep9 = (string)value
                                                
                                            };
                                            // Exact, case-sensitive match on the operator. Any
                                            // other operator adds no TabelaRep condition.
                                            switch(op)
                                            {
                                            case "==":
                                            query = query.Where(r => (r.TabelaRep == __TabelaRepExpressionHelper1.tmpTabelaRep1));
                                            break;
                                                                case "!=":
                                        query = query.Where(r => (r.TabelaRep != __TabelaRepExpressionHelper1.tmpTabelaRep2));
                                        break;
                                    case "Contains":
                                        query = query.Where(r => r.TabelaRep.Contains(__TabelaRepExpressionHelper1.tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        query = query.Where(r => r.TabelaRep.StartsWith(__TabelaRepExpressionHelper1.tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        query = query.Where(r => r.TabelaRep.EndsWith(__TabelaRepExpressionHelper1.tmpTabelaRep9));
                                        break;
                                }
                                    
                                }
                            
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// This RIA Services query operation is marked as having no side effects, which lets
        /// clients invoke it with an HTTP GET. The body hands the serialized search unchanged to
        /// GetLjEcfAc1704E21ByEntitySearch and returns that method's query, so any parsing and
        /// filtering of the search happens there.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEcfAc1704E21QueryCustomAuthorization]
        [LjEcfAc1704E21QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E21> GetJsonLjEcfAc1704E21ByEntitySearch(string serializedEntitySearch)
        {
            return GetLjEcfAc1704E21ByEntitySearch(serializedEntitySearch);
        }
    }
}
