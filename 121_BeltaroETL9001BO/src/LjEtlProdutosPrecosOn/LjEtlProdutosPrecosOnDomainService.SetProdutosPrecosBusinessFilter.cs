/*
 * Narrows a ProdutosPrecos query using client search criteria, and exposes a paged query entry
 * point that hands its arguments straight on. Each search entry whose EntityName is ProdutosPrecos
 * holds a flat list of expressions. Within it, a Field entry naming FiltroRep or TabelaRep is read
 * together with the Operator and Value entries that directly follow it. Every usable triple adds
 * one Where condition to the shared query through the ref parameter, so several matches combine as
 * AND. Like patterns are first turned into Contains, StartsWith or EndsWith.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Transactions;
using System.Data.Common;
using System.Data.Objects;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    public partial class LjEtlProdutosPrecosOnDomainService
    {
        // Método para aplicação de filtros nas consultas
        [Ignore]
        private void SetProdutosPrecosBusinessFilter(ref IQueryable<ProdutosPrecos> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as the caller passed it.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are skipped, so their criteria never touch this
                // query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosPrecos"))
                {
                    // A Field matches either by the property name or by the alternate literal text
                    // shown, so both spellings filter FiltroRep.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO")))
                    {
                        // IndexOf finds the Field's position so that its Operator and Value
                        // neighbours can be read by offset.
                        var indexOfExpr = entitySearch.Expressions.IndexOf(expr);

                        // The triple must be complete and in order. For example, Field at index 4
                        // needs Operator at 5 and Value at 6 with Count of at least 7; otherwise
                        // this Field is ignored.
                        if (indexOfExpr + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[indexOfExpr + 1].Name == "Operator" &&
                            entitySearch.Expressions[indexOfExpr + 2].Name == "Value")
                        {
                            // The operator is compared as text, so it must exactly match one of
                            // the switch labels below or "Like".
                            var op = entitySearch.Expressions[indexOfExpr + 1].Value.ToString();
                            var val = entitySearch.Expressions[indexOfExpr + 2].Value;

                            // A null or empty value adds no condition, rather than filtering for
                            // empty text.
                            if (!val.IsNullOrEmpty())
                            {
                                // se for like, tratar o valor pelo tipo de like
                                if (op == "Like")
                                {
                                    var txt = val.ToString();

                                    // Both ends marked gives Contains: "%abc%" becomes Contains
                                    // "abc". Replace strips every %, including any inside the
                                    // text.
                                    if (txt.Right(1) == "%" && txt.Left(1) == "%")
                                    {
                                        txt = txt.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (txt.Left(1) == "%")
                                    {
                                        // A leading % only gives EndsWith: "%abc" becomes EndsWith
                                        // "abc".
                                        txt = txt.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // Anything else gives StartsWith: both "abc%" and a plain
                                        // "abc" become StartsWith "abc".
                                        txt = txt.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    val = txt;
                                }
                                
                                // The lambdas capture this local and are not run yet. Because it
                                // is declared inside the loop body, each condition keeps its own
                                // value.
                                string tmpFiltroRep;

                                // Any operator without a case here, such as "<" or an unconverted
                                // one, adds no condition.
                                switch (op)
                                {
                                    case "==":
                                        tmpFiltroRep = (string) val;
                                        // Reassigning query is what makes the filter reach the
                                        // caller; Where returns a new query and leaves the old one
                                        // unchanged.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep);
                                        break;
                                    case "!=":
                                        tmpFiltroRep = (string) val;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep);
                                        break;
                                    case "Contains":
                                        tmpFiltroRep = (string) val;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep));
                                        break;
                                    case "StartsWith":
                                        tmpFiltroRep = (string) val;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep));
                                        break;
                                    case "EndsWith":
                                        tmpFiltroRep = (string) val;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep));
                                        break;
                                }
                            }
                        }
                    }
                    // TabelaRep
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECOS'")))
                    {
                        // The same triple lookup is used for the TabelaRep field, matched by name
                        // or by the alternate literal text.
                        var indexOfExpr = entitySearch.Expressions.IndexOf(expr);

                        // The Field is skipped unless the Operator and Value entries follow it
                        // directly and lie within the list.
                        if (indexOfExpr + 2 < entitySearch.Expressions.Count &&
                            entitySearch.Expressions[indexOfExpr + 1].Name == "Operator" &&
                            entitySearch.Expressions[indexOfExpr + 2].Name == "Value")
                        {
                            var op = entitySearch.Expressions[indexOfExpr + 1].Value.ToString();
                            var val = entitySearch.Expressions[indexOfExpr + 2].Value;

                            // As for FiltroRep, a null or empty value contributes nothing.
                            if (!val.IsNullOrEmpty())
                            {
                                // se for like, tratar o valor pelo tipo de like
                                if (op == "Like")
                                {
                                    var txt = val.ToString();

                                    // The same % rule applies: "%x%" gives Contains, "%x" gives
                                    // EndsWith, and anything else gives StartsWith, with every %
                                    // removed.
                                    if (txt.Right(1) == "%" && txt.Left(1) == "%")
                                    {
                                        txt = txt.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (txt.Left(1) == "%")
                                    {
                                        txt = txt.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        txt = txt.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    val = txt;
                                }


                                // This is a separate captured local for the TabelaRep conditions,
                                // declared per iteration for the same deferred-execution reason.
                                string tmpTabelaRep;

                                // Matched operators add their condition on top of any FiltroRep
                                // conditions already applied. Unmatched operators leave the query
                                // as it is.
                                switch (op)
                                {
                                    case "==":
                                        tmpTabelaRep = (string) val;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep);
                                        break;
                                    case "!=":
                                        tmpTabelaRep = (string) val;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep);
                                        break;
                                    case "Contains":
                                        tmpTabelaRep = (string) val;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep));
                                        break;
                                    case "StartsWith":
                                        tmpTabelaRep = (string) val;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep));
                                        break;
                                    case "EndsWith":
                                        tmpTabelaRep = (string) val;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Two authorization attributes guard this query. HasSideEffects = false marks it as a
        /// read-only query operation.
        /// </summary>
        [ProdutosPrecosQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecos> GetJsonPagedProdutosPrecos(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search, skip and take are passed through unchanged, and its result is
            // returned as is.
            return GetPagedProdutosPrecos(serializedEntitySearch, skip, take);
        }

    }
}
