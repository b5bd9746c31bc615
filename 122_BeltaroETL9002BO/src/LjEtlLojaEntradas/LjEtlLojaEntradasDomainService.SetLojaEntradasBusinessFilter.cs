/*
 * Narrows queries of LojaEntradas rows according to a client-built search description, and exposes
 * a JSON-named query for LojaEntradasDif. SetLojaEntradasBusinessFilter walks each search aimed at
 * LojaEntradas and finds Field/Operator/Value triples for FiltroRep and TabelaRep. It turns
 * SQL-style Like patterns into Contains, StartsWith or EndsWith, and appends a Where clause to the
 * caller's query through its ref parameter. Filters are chained, so every matched triple narrows
 * the result further. GetJsonLojaEntradasDifByEntitySearch passes its serialized search to
 * GetLojaEntradasDifByEntitySearch and returns that query.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System;
    using Linq = System.Linq.Queryable;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Transactions;
    using System.Data.Entity;
    
    using Beltaro.POS9503.EDM;
    
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9503.EDM.POS9503>, Beltaro.Data.IDataServiceContext
    {
        #region [Custom Methods]
        
        /// <summary>
        /// The Ignore attribute keeps this helper out of the domain service's client-visible
        /// operations. Callers pass their query by ref and get the same variable back, either
        /// replaced by a narrowed query or unchanged when nothing matches.
        /// </summary>
        [Ignore()]
        private void SetLojaEntradasBusinessFilter(ref IQueryable<LojaEntradas> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched, while a null list would throw here.
            if (entitySearchList.Count > 0)
            {
                // Searches for other entities are skipped, so one list can carry criteria for
                // several entity types.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaEntradas"))
                {
                    int rootIndex;
                    string conditionOperator = "";
                    object value;

                    //FiltroRep and TabelaRep search addition
                    {
                        // Expressions is a flat list in which each Field entry is followed by its
                        // Operator and Value entries. The field matches either by property name or
                        // by the raw expression text that builds FiltroRep.
                        foreach (EntitySearchExpression expFiltroRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + LOJA_ENTRADAS.FILIAL + '{#}ROMANEIO_PRODUTO=' + LOJA_ENTRADAS.ROMANEIO_PRODUTO")))
                        {
                            // IndexOf finds the Field entry so that its two following neighbours
                            // can be read by position.
                            rootIndex = entitySearch.Expressions.IndexOf(expFiltroRep);
                            // Skips a Field entry that sits too near the end to have an Operator
                            // and a Value after it. For example, index 3 in a list of 5 gives 5,
                            // which fails the check.
                            if (rootIndex + 2 < entitySearch.Expressions.Count)
                                if (entitySearch.Expressions[rootIndex + 1].Name == "Operator" && entitySearch.Expressions[rootIndex + 2].Name == "Value")
                                {
                                    conditionOperator = entitySearch.Expressions[rootIndex + 1].Value.ToString();
                                    value = entitySearch.Expressions[rootIndex + 2].Value;

                                    // Null or empty values add no filter, so a blank criterion
                                    // does not restrict the result.
                                    if (!value.IsNullOrEmpty())
                                    {
                                        // Like patterns are mapped onto string methods that LINQ
                                        // to Entities can translate. '%abc%' becomes Contains
                                        // "abc" and '%abc' becomes EndsWith "abc". Any other
                                        // pattern, including 'abc%' and plain 'abc', becomes
                                        // StartsWith "abc".
                                        if (conditionOperator == "Like")
                                        {
                                            string valueFormatted = value.ToString();

                                            if (valueFormatted.Right(1) == "%" && valueFormatted.Left(1) == "%")
                                            {
                                                // Replace strips every %, including any inside the
                                                // text, so 'a%b%' ends up as StartsWith "ab".
                                                valueFormatted = valueFormatted.Replace("%", "");

                                                conditionOperator = "Contains";
                                            }
                                            else if (valueFormatted.Left(1) == "%")
                                            {
                                                valueFormatted = valueFormatted.Replace("%", "");

                                                conditionOperator = "EndsWith";
                                            }
                                            else
                                            {
                                                valueFormatted = valueFormatted.Replace("%", "");

                                                conditionOperator = "StartsWith";
                                            }

                                            value = valueFormatted;
                                        }

                                        #region [↔][FiltroRep]

                                        // Operators other than the five listed fall to default and
                                        // add no filter. For any listed operator, a value that is
                                        // not a string makes the cast throw InvalidCastException.
                                        switch (conditionOperator)
                                        {
                                            // Copying value into a fresh local in each case pins
                                            // the comparison value. The query runs deferred, so a
                                            // lambda that captured value directly would see later
                                            // reassignments made for the next triple.
                                            case "==": string tmpFiltroRep1 = (string)value; query = query.Where(r => r.FiltroRep == tmpFiltroRep1); break;
                                            case "!=": string tmpFiltroRep2 = (string)value; query = query.Where(r => r.FiltroRep != tmpFiltroRep2); break;
                                            case "Contains": string tmpFiltroRep7 = (string)value; query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7)); break;
                                            case "StartsWith": string tmpFiltroRep8 = (string)value; query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8)); break;
                                            case "EndsWith": string tmpFiltroRep9 = (string)value; query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9)); break;
                                            default: break;
                                        }

                                        #endregion
                                    }
                                }
                        }

                        // TabelaRep gets the same triple handling as FiltroRep. Its alternative
                        // match is the quoted table-name literal instead of a computed expression.
                        foreach (EntitySearchExpression expFiltroRep in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_ENTRADAS'")))
                        {
                            rootIndex = entitySearch.Expressions.IndexOf(expFiltroRep);
                            if (rootIndex + 2 < entitySearch.Expressions.Count)
                                if (entitySearch.Expressions[rootIndex + 1].Name == "Operator" && entitySearch.Expressions[rootIndex + 2].Name == "Value")
                                {
                                    conditionOperator = entitySearch.Expressions[rootIndex + 1].Value.ToString();
                                    value = entitySearch.Expressions[rootIndex + 2].Value;

                                    if (!value.IsNullOrEmpty())
                                    {
                                        // This pattern mapping mirrors the FiltroRep branch, so
                                        // Like means the same thing on both fields.
                                        if (conditionOperator == "Like")
                                        {
                                            string valueFormatted = value.ToString();

                                            if (valueFormatted.Right(1) == "%" && valueFormatted.Left(1) == "%")
                                            {
                                                valueFormatted = valueFormatted.Replace("%", "");

                                                conditionOperator = "Contains";
                                            }
                                            else if (valueFormatted.Left(1) == "%")
                                            {
                                                valueFormatted = valueFormatted.Replace("%", "");

                                                conditionOperator = "EndsWith";
                                            }
                                            else
                                            {
                                                valueFormatted = valueFormatted.Replace("%", "");

                                                conditionOperator = "StartsWith";
                                            }

                                            value = valueFormatted;
                                        }

                                        #region [↔][TabelaRep]

                                        // Each applied case adds another Where, so a TabelaRep
                                        // filter combines with any FiltroRep filter by logical
                                        // AND.
                                        switch (conditionOperator)
                                        {
                                            case "==": string tmpTabelaRep1 = (string)value; query = query.Where(r => r.TabelaRep == tmpTabelaRep1); break;
                                            case "!=": string tmpTabelaRep2 = (string)value; query = query.Where(r => r.TabelaRep != tmpTabelaRep2); break;
                                            case "Contains": string tmpTabelaRep7 = (string)value; query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7)); break;
                                            case "StartsWith": string tmpTabelaRep8 = (string)value; query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8)); break;
                                            case "EndsWith": string tmpTabelaRep9 = (string)value; query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9)); break;
                                            default: break;
                                        }

                                        #endregion
                                    }
                                }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// HasSideEffects = false marks this as a read-only query, which RIA Services lets clients
        /// invoke with an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorization()]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearch(string serializedEntitySearch)
        {
			// The serialized search is passed on as received, with no parsing here, and the
			// returned query is not narrowed any further.
			return this.GetLojaEntradasDifByEntitySearch(serializedEntitySearch);
        }

        #endregion

    }
}
