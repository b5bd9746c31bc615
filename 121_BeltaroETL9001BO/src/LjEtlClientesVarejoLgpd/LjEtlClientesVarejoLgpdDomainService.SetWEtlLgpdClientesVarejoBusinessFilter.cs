/*
 * Narrows a query over WEtlLgpdClientesVarejo rows using a client-supplied list of EntitySearch
 * criteria, and exposes a JSON-named query for ClientesVarejo that hands its serialized search
 * string to GetClientesVarejoByEntitySearch. The filter helper works on the query in place through
 * a ref parameter. It reads each search's flat list of expressions as Field, Operator, Value
 * triples and adds one Where clause per usable triple for the FiltroRep and TabelaRep columns.
 * Because every clause is chained onto the same query, all the criteria must hold together
 * (logical AND), and nothing runs against the database until the caller enumerates the query.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Código Additional de Métodos de Consulta
        /// <summary>
        /// Query operation that is marked as having no side effects and guarded by two custom
        /// authorization attributes; it returns whatever GetClientesVarejoByEntitySearch builds
        /// from the same serialized search.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorizationAuto()]
        [ClientesVarejoQueryCustomAuthorization()]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Keeps this helper out of the domain service's exposed operations. Callers must pass a
        /// non-null list, since Count is read before anything else.
        /// </summary>
        [IgnoreAttribute()]
        private void SetWEtlLgpdClientesVarejoBusinessFilter(ref IQueryable<WEtlLgpdClientesVarejo> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                string tmpEntitySearchFiltroRep = string.Empty;
                string Operator00004;
                object Value00004;

                string tmpEntitySearchTabelaRep = string.Empty;
                string Operator00008;
                object Value00008;

                // Only searches aimed at this entity are applied. Searches for other entity names
                // in the same list are skipped.
                var filteredEntities = entitySearchList.Where(e => e.EntityName == "WEtlLgpdClientesVarejo");
                foreach (var EntitySearches in filteredEntities)
                {
                    // A field matches either by its property name or by the column expression text
                    // shown here, so both forms filter FiltroRep.
                    foreach (EntitySearchExpression EntitySearchExpressionMemberTotalEquipamentos in EntitySearches.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_CLIENTE=' + W_ETL_LGPD_CLIENTES_VAREJO.CODIGO_CLIENTE")))
                    {
                        // The triple is located by position: the Operator and Value entries are
                        // expected right after the Field entry.
                        int itEntitySearchFiltroRep = EntitySearches.Expressions.IndexOf(EntitySearchExpressionMemberTotalEquipamentos);
                        // The bounds check plus the name checks skip a Field that lacks a full
                        // Operator/Value pair, so indexing cannot run past the list.
                        if (itEntitySearchFiltroRep + 2 < EntitySearches.Expressions.Count && EntitySearches.Expressions[itEntitySearchFiltroRep + 1].Name == "Operator" && EntitySearches.Expressions[itEntitySearchFiltroRep + 2].Name == "Value")
                        {
                            Operator00004 = EntitySearches.Expressions[itEntitySearchFiltroRep + 1].Value.ToString();
                            Value00004 = EntitySearches.Expressions[itEntitySearchFiltroRep + 2].Value;

                            // An empty or null value adds no clause, so the field does not
                            // restrict the results.
                            if (Value00004.IsNullOrEmpty())
                            {
                                continue;
                            }

                            // SQL-style Like patterns become string methods. Every "%" is removed,
                            // not just the ends: "%ab%" gives Contains "ab", "%ab" gives EndsWith
                            // "ab", and "ab%" or plain "ab" give StartsWith "ab". "a%b%" also
                            // gives StartsWith "ab".
                            if (Operator00004 == "Like")
                            {
                                tmpEntitySearchFiltroRep = Value00004.ToString();
                                if (tmpEntitySearchFiltroRep.Right(1) == "%" && tmpEntitySearchFiltroRep.Left(1) == "%")
                                {
                                    tmpEntitySearchFiltroRep = tmpEntitySearchFiltroRep.Replace("%", "");
                                    Operator00004 = "Contains";
                                }
                                else if (tmpEntitySearchFiltroRep.Left(1) == "%")
                                {
                                    tmpEntitySearchFiltroRep = tmpEntitySearchFiltroRep.Replace("%", "");
                                    Operator00004 = "EndsWith";
                                }
                                else
                                {
                                    tmpEntitySearchFiltroRep = tmpEntitySearchFiltroRep.Replace("%", "");
                                    Operator00004 = "StartsWith";
                                }
                                // The stripped text replaces the original value, so the switch
                                // below sees the cleaned pattern.
                                Value00004 = tmpEntitySearchFiltroRep;
                            }

                            // Operators other than the five listed here fall through without
                            // adding a clause. For the listed ones the value must be a string,
                            // because of the casts.
                            switch (Operator00004)
                            {
                                case "==":
                                    // Each case copies the value into its own local declared
                                    // inside the loop body. Because the query runs later, a lambda
                                    // that captured the shared Value00004 would see whatever the
                                    // last iteration left in it.
                                    string tmpEntitySearchFiltroRep1 = (System.String)Value00004;
                                    query = query.Where(r => (r.FiltroRep == tmpEntitySearchFiltroRep1));
                                    break;
                                case "!=":
                                    string tmpEntitySearchFiltroRep2 = (System.String)Value00004;
                                    query = query.Where(r => (r.FiltroRep != tmpEntitySearchFiltroRep2));
                                    break;

                                case "Contains":
                                    string tmpEntitySearchFiltroRep7 = (System.String)Value00004;
                                    query = query.Where(r => (r.FiltroRep.Contains(tmpEntitySearchFiltroRep7)));
                                    break;

                                case "StartsWith":
                                    string tmpEntitySearchFiltroRep8 = (System.String)Value00004;
                                    query = query.Where(r => (r.FiltroRep.StartsWith(tmpEntitySearchFiltroRep8)));
                                    break;
                                case "EndsWith":
                                    string tmpEntitySearchFiltroRep9 = (System.String)Value00004;
                                    query = query.Where(r => (r.FiltroRep.EndsWith(tmpEntitySearchFiltroRep9)));
                                    break;
                            }
                        }
                    }

                    // Same triple handling for TabelaRep, which also matches the quoted table-name
                    // expression. Its clauses are chained after any FiltroRep clauses from the
                    // same search.
                    foreach (EntitySearchExpression EntitySearchExpressionMemberTotalEquipamentos in EntitySearches.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CLIENTES_VAREJO'")))
                    {
                        int itEntitySearchTabelaRep = EntitySearches.Expressions.IndexOf(EntitySearchExpressionMemberTotalEquipamentos);
                        // The same positional check applies: a TabelaRep field without a following
                        // Operator and Value is ignored.
                        if (itEntitySearchTabelaRep + 2 < EntitySearches.Expressions.Count && EntitySearches.Expressions[itEntitySearchTabelaRep + 1].Name == "Operator" && EntitySearches.Expressions[itEntitySearchTabelaRep + 2].Name == "Value")
                        {
                            Operator00008 = EntitySearches.Expressions[itEntitySearchTabelaRep + 1].Value.ToString();
                            Value00008 = EntitySearches.Expressions[itEntitySearchTabelaRep + 2].Value;

                            // An empty value here likewise skips only this field; other triples in
                            // the search are still applied.
                            if (Value00008.IsNullOrEmpty())
                            {
                                continue;
                            }

                            // The Like rewriting matches the FiltroRep branch. For example,
                            // "CLIENTES%" becomes StartsWith "CLIENTES".
                            if (Operator00008 == "Like")
                            {
                                tmpEntitySearchTabelaRep = Value00008.ToString();
                                if (tmpEntitySearchTabelaRep.Right(1) == "%" && tmpEntitySearchTabelaRep.Left(1) == "%")
                                {
                                    tmpEntitySearchTabelaRep = tmpEntitySearchTabelaRep.Replace("%", "");
                                    Operator00008 = "Contains";
                                }
                                else if (tmpEntitySearchTabelaRep.Left(1) == "%")
                                {
                                    tmpEntitySearchTabelaRep = tmpEntitySearchTabelaRep.Replace("%", "");
                                    Operator00008 = "EndsWith";
                                }
                                else
                                {
                                    tmpEntitySearchTabelaRep = tmpEntitySearchTabelaRep.Replace("%", "");
                                    Operator00008 = "StartsWith";
                                }
                                Value00008 = tmpEntitySearchTabelaRep;
                            }

                            // Only the five operators below narrow TabelaRep; any other operator
                            // leaves the query as it was.
                            switch (Operator00008)
                            {
                                case "==":
                                    // As above, each clause captures its own local so that
                                    // deferred execution uses this iteration's value.
                                    string tmpEntitySearchTabelaRep1 = (System.String)Value00008;
                                    query = query.Where(r => (r.TabelaRep == tmpEntitySearchTabelaRep1));
                                    break;
                                case "!=":
                                    string tmpEntitySearchTabelaRep2 = (System.String)Value00008;
                                    query = query.Where(r => (r.TabelaRep != tmpEntitySearchTabelaRep2));
                                    break;

                                case "Contains":
                                    string tmpEntitySearchTabelaRep7 = (System.String)Value00008;
                                    query = query.Where(r => (r.TabelaRep.Contains(tmpEntitySearchTabelaRep7)));
                                    break;

                                case "StartsWith":
                                    string tmpEntitySearchTabelaRep8 = (System.String)Value00008;
                                    query = query.Where(r => (r.TabelaRep.StartsWith(tmpEntitySearchTabelaRep8)));
                                    break;
                                case "EndsWith":
                                    string tmpEntitySearchTabelaRep9 = (System.String)Value00008;
                                    query = query.Where(r => (r.TabelaRep.EndsWith(tmpEntitySearchTabelaRep9)));
                                    break;
                            }
                        }
                    }
                }
            }
        }


        #endregion
    }

}
