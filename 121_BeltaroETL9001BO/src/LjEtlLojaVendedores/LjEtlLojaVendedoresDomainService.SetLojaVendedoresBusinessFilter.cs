/*
 * Narrows an IQueryable of LojaVendedores by the search descriptors whose EntityName is
 * "LojaVendedores", reading each entry's expressions as Field, Operator, Value triples and adding
 * a Where clause for the Senha and Empresa columns. A Like operator is first rewritten by its %
 * wildcards into Contains, StartsWith or EndsWith. Every clause is chained onto the same query, so
 * all matching triples combine with AND. A public query operation passes a serialized search on to
 * GetWEtlLojaVendedoresByEntitySearch and returns its result.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using Beltaro.POS9531.EDM;
using Beltaro.ETL9001.BO;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;


    // Implements application logic using the POS9531 context.
    public partial class LjEtlLojaVendedoresDomainService
    {
        #pragma warning disable 1591

        #region Absolute Proxies

        /// <summary>
        /// The RIA Services Ignore attribute keeps this helper from being exposed as a domain
        /// operation; it works on the caller's query through the ref parameter.
        /// </summary>
        [Ignore]
        private void SetLojaVendedoresBusinessFilter(ref IQueryable<LojaVendedores> query, List<EntitySearch> entitySearchList)
        {
            
            // An empty list leaves the query unchanged; a null list would throw on Count.
            if (entitySearchList.Count > 0)
            {
                int i;

                string sOperator;
                object objValue;
                string sValue;

                #region LojaVendedores

                // Searches for other entity names are skipped, and several LojaVendedores searches
                // all add their clauses to the same query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaVendedores"))
                {
                    #region LojaVendedores.Senha
                    // A Field whose value is the literal text "String.Empty" also selects this
                    // block, and the Empresa block matches it the same way, so such an entry
                    // filters both columns.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Senha" || e.Value.ToString() == "String.Empty")))
                    {
                        // The Field's position locates its Operator and Value, which must follow
                        // it directly at i + 1 and i + 2.
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Requires both following slots to exist; with Count 3 only a Field at
                        // index 0 passes, since 0 + 2 < 3.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" &&
                                entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                sOperator = entitySearch.Expressions[i + 1].Value.ToString();
                                objValue = entitySearch.Expressions[i + 2].Value;

                               // Values that IsNullOrEmpty reports add no clause, so a blank
                               // search box does not filter.
                               if (!objValue.IsNullOrEmpty())
                               {
                                    if (sOperator == "Like")
                                    {
                                        sValue = objValue.ToString();

                                        // Maps SQL-style wildcards onto string methods: "%ab%"
                                        // becomes Contains "ab", "%ab" becomes EndsWith "ab", and
                                        // "ab%" or plain "ab" becomes StartsWith "ab".
                                        if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                        {
                                            // Replace removes every %, inner ones too, so "a%b%"
                                            // turns into StartsWith "ab" rather than a two-part
                                            // pattern.
                                            sValue = sValue.Replace("%", "");
                                            sOperator = "Contains";
                                        }
                                        else if (sValue.Left(1) == "%")
                                        {
                                            sValue = sValue.Replace("%", "");
                                            sOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            sValue = sValue.Replace("%", "");
                                            sOperator = "StartsWith";
                                        }

                                        // The stripped text replaces the original value so the
                                        // switch below sees the pattern without wildcards.
                                        objValue = sValue;

                                    }

                                    // Each case copies the value into its own local, declared
                                    // inside the loop body, because Where is evaluated later;
                                    // capturing sOperator or objValue, which are shared across
                                    // iterations, would make every clause use the last value read.
                                    string tmpSenha1 = "", tmpSenha2 = "", tmpSenha7 = "", tmpSenha8 = "", tmpSenha9 = "";

                                    // Operators outside these five, such as "<" or a Like already
                                    // rewritten to an unknown name, fall through and add no
                                    // clause.
                                    switch (sOperator)
                                    {
                                        case "==":
                                            // The cast throws InvalidCastException if the search
                                            // value is not a string.
                                            tmpSenha1 = (string)objValue;
                                            query = query.Where(r => r.Senha == tmpSenha1);
                                            break;

                                        case "!=":
                                            tmpSenha2 = (string)objValue;
                                            query = query.Where(r => r.Senha != tmpSenha2);
                                            break;

                                        case "Contains":
                                            tmpSenha7 = (string)objValue;
                                            query = query.Where(r => r.Senha.Contains(tmpSenha7));
                                            break;

                                        case "StartsWith":
                                            tmpSenha8 = (string)objValue;
                                            query = query.Where(r => r.Senha.StartsWith(tmpSenha8));
                                            break;

                                        case "EndsWith":
                                            tmpSenha9 = (string)objValue;
                                            query = query.Where(r => r.Senha.EndsWith(tmpSenha9));
                                            break;
                                    }
                               }
                            }
                        }
                    }
                    #endregion

                    #region LojaVendedores.Empresa
                    // Repeats the Senha logic for the Empresa column against the same entity
                    // search, so its clauses add to any Senha clauses already on the query.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Empresa" || e.Value.ToString() == "String.Empty")))
                    {
                        i = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // The same bounds rule as for Senha: the Operator and Value slots must
                        // both exist after the Field.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[i + 1].Name == "Operator" &&
                                entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                sOperator = entitySearch.Expressions[i + 1].Value.ToString();
                                objValue = entitySearch.Expressions[i + 2].Value;

                               // Empty Empresa values are skipped, leaving the query as it stands.
                               if (!objValue.IsNullOrEmpty())
                               {
                                    if (sOperator == "Like")
                                    {
                                        sValue = objValue.ToString();

                                        // Same wildcard mapping as for Senha: "%x%" gives
                                        // Contains, "%x" gives EndsWith, and everything else gives
                                        // StartsWith with all % removed.
                                        if (sValue.Right(1) == "%" && sValue.Left(1) == "%")
                                        {
                                            sValue = sValue.Replace("%", "");
                                            sOperator = "Contains";
                                        }
                                        else if (sValue.Left(1) == "%")
                                        {
                                            sValue = sValue.Replace("%", "");
                                            sOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            sValue = sValue.Replace("%", "");
                                            sOperator = "StartsWith";
                                        }

                                        objValue = sValue;

                                    }

                                    // Separate locals per case again keep each deferred Where
                                    // bound to its own value.
                                    string tmpEmpresa1 = "", tmpEmpresa2 = "", tmpEmpresa7 = "", tmpEmpresa8 = "", tmpEmpresa9 = "";

                                    // Unlisted operators leave the query unchanged for this
                                    // triple.
                                    switch (sOperator)
                                    {
                                        case "==":
                                            tmpEmpresa1 = (string)objValue;
                                            query = query.Where(r => r.Empresa == tmpEmpresa1);
                                            break;

                                        case "!=":
                                            tmpEmpresa2 = (string)objValue;
                                            query = query.Where(r => r.Empresa != tmpEmpresa2);
                                            break;

                                        case "Contains":
                                            tmpEmpresa7 = (string)objValue;
                                            query = query.Where(r => r.Empresa.Contains(tmpEmpresa7));
                                            break;

                                        case "StartsWith":
                                            tmpEmpresa8 = (string)objValue;
                                            query = query.Where(r => r.Empresa.StartsWith(tmpEmpresa8));
                                            break;

                                        case "EndsWith":
                                            tmpEmpresa9 = (string)objValue;
                                            query = query.Where(r => r.Empresa.EndsWith(tmpEmpresa9));
                                            break;
                                    }
                               }
                            }
                        }
                    }
                    #endregion

                }
                #endregion
            }
        }

        #endregion

        #region Business Query Methods
        /// <summary>
        /// HasSideEffects = false marks this as a read-only query, which RIA Services lets clients
        /// call over HTTP GET; the two authorization attributes run before it.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        [WEtlLojaVendedoresQueryCustomAuthorization]
        public IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedoresByEntitySearch(string serializedEntitySearch)
        {
            // Returns whatever GetWEtlLojaVendedoresByEntitySearch builds from the same serialized
            // string, without further filtering here.
            return GetWEtlLojaVendedoresByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}

#pragma warning restore 1591
