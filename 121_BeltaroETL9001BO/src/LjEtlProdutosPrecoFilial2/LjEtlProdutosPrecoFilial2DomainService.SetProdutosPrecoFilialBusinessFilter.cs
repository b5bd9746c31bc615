/*
 * Narrows a query of ProdutosPrecoFilial rows by reading search criteria, and exposes a client
 * query that takes those criteria in serialized form. The criteria arrive as entity searches whose
 * Expressions lists hold Field, Operator and Value entries in that order. For each Field naming
 * FiltroRep or TabelaRep, the two entries that follow it supply the comparison. Each accepted
 * triple appends one Where to the query, so several triples combine with AND. Nothing runs against
 * the database here, because the IQueryable stays deferred until the caller enumerates it.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// <para>Representa o DomainService <see cref="LjEtlProdutosPrecoFilial2DomainService"/>.</para>
    /// </summary>
    /// <seealso cref="LjEtlProdutosPrecoFilial2DomainService"/>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecoFilial2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlProdutosPrecoFilial2DomainServiceCustomAuthorization]
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        #region "Business"

        /// <summary>
        /// Ignore keeps this helper from being exposed as a domain operation. The query is passed
        /// by ref so that the caller's variable receives the narrowed query. With an empty list, or
        /// with no matching triples, the query is left untouched.
        /// </summary>
        [Ignore]
        private void SetProdutosPrecoFilialBusinessFilter(ref IQueryable<ProdutosPrecoFilial> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all work. The list itself must not be null, since Count is read
            // on it.
            if (entitySearchList.Count > 0)
            {
                #region "Expressões"

                // Searches for other entities are skipped. Several searches for this entity all
                // add their filters to the same query.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosPrecoFilial"))
                {
                    #region "FiltroRep"

                    // FiltroRep == FiltroRep | FiltroRep != FiltroRep | FiltroRep.Contains(FiltroRep) | FiltroRep.StartsWith(FiltroRep) | FiltroRep.EndsWith(FiltroRep)
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_FILIAL.COR_PRODUTO + '{#}FILIAL=' + PRODUTOS_PRECO_FILIAL.FILIAL + '{#}PRODUTO=' + PRODUTOS_PRECO_FILIAL.PRODUTO")))
                    {
                        // A Field matches either the property name or one exact alternate text,
                        // compared as strings. IndexOf finds the position of that Field entry so
                        // the Operator and Value can be read from the next two slots.
                        var expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        // The bounds test stops a Field near the end of the list from reading past
                        // it. A Field not followed by an Operator and then a Value is ignored
                        // rather than raising an error. Example: a Field at index 3 in a list of 5
                        // entries gives 3 + 2 = 5, which is not below 5, so it is skipped.
                        if (expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {
                            var Operator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            var Value = entitySearch.Expressions[expressionIndex + 2].Value;

                            // Null or empty values add no filter, so an empty value never becomes
                            // a test against an empty string.
                            if (!Value.IsNullOrEmpty())
                            {
                                // Like patterns use % as a wildcard and are turned into the
                                // string-method operators handled by the switch.
                                if (Operator == "Like")
                                {
                                    var tmpValue = Value.ToString();
                                    // Example: "%abc%" becomes Contains "abc", "%abc" becomes
                                    // EndsWith "abc", and both "abc%" and "abc" become StartsWith
                                    // "abc". Every % in the text is removed, not only the ones at
                                    // the ends.
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }
                                    // Value now holds the stripped string, which the switch below
                                    // casts back to string.
                                    Value = tmpValue;
                                }

                                // Operator text that matches none of the five cases adds no
                                // filter.
                                switch (Operator)
                                {
                                    case "==":
                                        // The cast requires Value to hold a string; any other type
                                        // makes it throw InvalidCastException. Each case copies
                                        // the value into its own local, which the lambda captures,
                                        // so each Where keeps its own value.
                                        string tmpFiltroRep1 = (string)Value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)Value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)Value;
                                        // Contains, StartsWith and EndsWith are translated by LINQ
                                        // to Entities into the store query rather than run in
                                        // memory.
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)Value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)Value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region "TabelaRep"

                    // TabelaRep == TabelaRep | TabelaRep != TabelaRep | TabelaRep.Contains(TabelaRep) | TabelaRep.StartsWith(TabelaRep) | TabelaRep.EndsWith(TabelaRep)
                    foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECO_FILIAL'")))
                    {
                        // Same steps as the FiltroRep block, applied here to TabelaRep, which also
                        // accepts one alternate Field text.
                        var expressionIndex = entitySearch.Expressions.IndexOf(expression);
                        if (expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
                        {
                            var Operator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                            var Value = entitySearch.Expressions[expressionIndex + 2].Value;

                            // As above, a null or empty value leaves the query unchanged for this
                            // triple.
                            if (!Value.IsNullOrEmpty())
                            {
                                if (Operator == "Like")
                                {
                                    var tmpValue = Value.ToString();
                                    // The same Like conversion applies, for example "%PRECO" gives
                                    // EndsWith "PRECO".
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "Contains";
                                    }
                                    else if (tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        Operator = "StartsWith";
                                    }
                                    Value = tmpValue;
                                }

                                // These Where calls stack on any FiltroRep filters already added,
                                // so a row must satisfy both columns' conditions.
                                switch (Operator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)Value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)Value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)Value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)Value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)Value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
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


        #region "WEtlProdutosPrecoFilial"

        /// <summary>
        /// Query entry point for clients. HasSideEffects = false marks it as a read-only query,
        /// which RIA Services lets clients send with HTTP GET.
        /// </summary>
        [WEtlProdutosPrecoFilialQueryCustomAuthorization]
        [WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<WEtlProdutosPrecoFilial> GetJsonWEtlProdutosPrecoFilialByEntitySearch(string serializedEntitySearch)
        {
            // Returns the result of GetWEtlProdutosPrecoFilialByEntitySearch for the same
            // serialized text unchanged, so both methods yield the same rows.
            return this.GetWEtlProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
        }

        #endregion

    }
}
