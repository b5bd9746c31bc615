/*
 * Narrows a ClientesVarejo query by FilialOrig criteria taken from a list of EntitySearch entries,
 * and exposes a paged WEtlLgpdClientesVarejo query. The filter method looks for "Field"
 * expressions whose value is FilialOrig or the literal text "String.Empty". It reads the operator
 * and value from the two expressions that follow, turns Like patterns into string methods, and
 * appends a Where clause to the query passed by ref. Each matching triple adds its own clause, so
 * several triples combine as AND conditions.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO;
using Beltaro.Tools;
using System.Collections;
using System.Linq.Expressions;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    // Implements application logic using the POS9531 context.
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531> , Beltaro.Data.IDataServiceContext
    {    
    
        /// <summary>
        /// Rewrites the caller's query in place through ref. Only searches whose EntityName is
        /// exactly "ClientesVarejo" are considered.
        /// </summary>
        [Ignore]
        private void SetClientesVarejoBusinessFilter(ref IQueryable<ClientesVarejo> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                IEnumerable<EntitySearch> entityFilterList = entitySearchList.Where(e => e.EntityName == "ClientesVarejo");
                foreach (EntitySearch entitySearch in entityFilterList)
                {
                    IEnumerable<EntitySearchExpression> exp = entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "FilialOrig" ||
                        e.Value.ToString() == "String.Empty"));

                    foreach (EntitySearchExpression entitySearchExpression in exp)
                    {
                        // The code expects a Field, Operator, Value triple at consecutive
                        // positions, so it locates the field expression's position in the list to
                        // find its two neighbours.
                        int expIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Both following entries must exist; for example, a Field at index 3 needs
                        // a Count of at least 6 to reach index 5.
                        if (expIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // If the neighbours are not an Operator followed by a Value, the
                            // triple is ignored.
                            if (entitySearch.Expressions[expIndex + 1].Name == "Operator" &&
                                entitySearch.Expressions[expIndex + 2].Name == "Value")
                            {
                                string tmpOperator = entitySearch.Expressions[expIndex + 1].Value.ToString();
                                object tmpValue = entitySearch.Expressions[expIndex + 2].Value;
                                // Values that IsNullOrEmpty reports as empty add no filter.
                                if (!tmpValue.IsNullOrEmpty())
                                {
                                    // Like patterns become string methods, and every % is removed,
                                    // including inner ones. For example, "%ab%" becomes Contains
                                    // "ab", "%ab" becomes EndsWith "ab", and both "ab%" and "ab"
                                    // become StartsWith "ab". The value "a%b" becomes StartsWith
                                    // "ab".
                                    if (tmpOperator == "Like")
                                    {
                                        string sLike = tmpValue.ToString();
                                        if (sLike.Right(1) == "%" && sLike.Left(1) == "%")
                                        {
                                            sLike = sLike.Replace("%", "");
                                            tmpOperator = "Contains";
                                        }
                                        else if (sLike.Left(1) == "%")
                                        {
                                            sLike = sLike.Replace("%", "");
                                            tmpOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            sLike = sLike.Replace("%", "");
                                            tmpOperator = "StartsWith";
                                        }

                                        tmpValue = sLike;
                                    }

                                    #region var
                                    // Each case has its own local, so each lambda captures a
                                    // separate variable.
                                    string tmpFilialOrig1;
                                    string tmpFilialOrig2;
                                    string tmpFilialOrig7;
                                    string tmpFilialOrig8;
                                    string tmpFilialOrig9;
                                    #endregion
                                    
                                    // Operators not listed here, such as ">" or a Like whose value
                                    // was empty, fall to the default case and add nothing.
                                    switch (tmpOperator)
                                    {
                                        case "==":
                                            // The cast requires the value to be a string; any
                                            // other type throws InvalidCastException.
                                            tmpFilialOrig1 = (string)tmpValue;
                                            // Where composes onto the existing query, so earlier
                                            // clauses remain and the caller receives the narrowed
                                            // query.
                                            query = query.Where(r => r.FilialOrig== tmpFilialOrig1);
                                            break;
                                        case "!=":
                                            tmpFilialOrig2 = (string)tmpValue;
                                            query = query.Where(r => r.FilialOrig != tmpFilialOrig2);
                                            break;
                                        case "Contains":
                                            tmpFilialOrig7 = (string)tmpValue;
                                            query = query.Where(r => r.FilialOrig.Contains(tmpFilialOrig7));
                                            break;
                                        case "StartsWith":
                                            tmpFilialOrig8 = (string)tmpValue;
                                            query = query.Where(r => r.FilialOrig.StartsWith(tmpFilialOrig8));
                                            break;
                                        case "EndsWith":
                                            tmpFilialOrig9 = (string)tmpValue;
                                            query = query.Where(r => r.FilialOrig.EndsWith(tmpFilialOrig9));
                                            break;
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
        /// Marked as a query without side effects and carries the two custom authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects=false)]
        [WEtlLgpdClientesVarejoQueryCustomAuthorization]
        [WEtlLgpdClientesVarejoQueryCustomAuthorizationAuto]
        public IQueryable<WEtlLgpdClientesVarejo> GetJsonPagedWEtlLgpdClientesVarejo(string serializedEntitySearch,  int skip, int take)
        {
            // The serialized search, skip and take are passed through unchanged to
            // GetPagedWEtlLgpdClientesVarejo.
            return this.GetPagedWEtlLgpdClientesVarejo(serializedEntitySearch,  skip, take);
        }

    }
}
