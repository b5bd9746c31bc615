/*
 * Narrows an IQueryable of WEtlLojaVendedores rows using a list of EntitySearch filter
 * descriptions, and exposes a paged LojaVendedores query. The filter method takes each search
 * aimed at WEtlLojaVendedores and scans its Expressions list for Field entries that name FiltroRep
 * or TabelaRep. For each one it reads the Operator and Value entries that follow, turns a Like
 * pattern into Contains, StartsWith or EndsWith, and appends a Where clause to the query passed by
 * ref. Each clause is added on top of the earlier ones, so several matching filters combine as
 * AND. The public query method hands its arguments to GetPagedLojaVendedores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.Data;
using System.Data.Common;
using System.Data.Metadata.Edm;
using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    public partial class LjEtlLojaVendedoresDomainService
    {
        //=======  FUNÇÕES UTILIZADAS PELO ENTITYSEARCH CONTROLER ======//


        //=============  WEtlLojaVendedores  ========//
        #region WEtlLojaVendedores


        [Ignore]
        void SetWEtlLojaVendedoresBusinessFilter(ref IQueryable<WEtlLojaVendedores> query, List<EntitySearch> entitySearchList)
        {
            // With an empty search list the query comes back unchanged.
            if (entitySearchList.Count > 0)
            {
                #region === WEtlLojaVendedores ===
                // Searches for any other entity name are skipped here.
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "WEtlLojaVendedores"))
                {
                    #region === Propriedade FiltroRep ===
                    // A field matches either by its property name or by the SQL expression text
                    // for the same column, and both forms filter on FiltroRep.
                    var whereFiltroRepExpressionList = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'VENDEDOR=' + W_ETL_LOJA_VENDEDORES.VENDEDOR"));
                    foreach (var expressionFiltroRepField in whereFiltroRepExpressionList)
                    {
                        // Each filter is laid out as three consecutive entries: Field at index i,
                        // Operator at i+1 and Value at i+2. The bounds check keeps i+2 inside the
                        // list. For example, with 3 entries and the field at 0, 2 < 3 passes,
                        // while a field at index 1 fails and is ignored.
                        var indexFiltroRepOperator = entitySearch.Expressions.IndexOf(expressionFiltroRepField);
                        if (indexFiltroRepOperator + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexFiltroRepOperator + 1].Name == "Operator" && entitySearch.Expressions[indexFiltroRepOperator + 2].Name == "Value")
                        {
                            string opFiltroRep = entitySearch.Expressions[indexFiltroRepOperator + 1].Value.ToString();
                            object valFiltroRep = entitySearch.Expressions[indexFiltroRepOperator + 2].Value;

                            // Values that IsNullOrEmpty reports as empty add no clause, so a blank
                            // filter leaves the query as it is.
                            if (!valFiltroRep.IsNullOrEmpty())
                            {
                                // Like patterns are mapped by where the percent signs sit. "%abc%"
                                // becomes Contains "abc", "%abc" becomes EndsWith "abc", and both
                                // "abc%" and a plain "abc" become StartsWith "abc".
                                if (opFiltroRep == "Like")
                                {
                                    var s = valFiltroRep.ToString();

                                    // A lone "%" is both the first and the last character, so it
                                    // becomes Contains "" and keeps every row whose FiltroRep is
                                    // not null.
                                    if (s.Right(1) == "%" && s.Left(1) == "%")
                                    {
                                        // Replace strips every percent sign, including inner ones,
                                        // so "a%b%" ends up as StartsWith "ab".
                                        s = s.Replace("%", "");
                                        opFiltroRep = "Contains";
                                    }
                                    else if (s.Left(1) == "%")
                                    {
                                        s = s.Replace("%", "");
                                        opFiltroRep = "EndsWith";
                                    }
                                    else
                                    {
                                        s = s.Replace("%", "");
                                        opFiltroRep = "StartsWith";
                                    }

                                    // The cleaned string replaces the original value so the cast
                                    // in the switch below reads the pattern without wildcards.
                                    valFiltroRep = s;
                                }
                                //Iniciando filtro por operador
                                #region Operadores
                                switch (opFiltroRep)
                                {
                                    // Only these five operators add a clause. Any other operator
                                    // text, such as ">", falls through the switch and the field is
                                    // not filtered.
                                    case "==":
                                        // The cast needs the value to be a string at run time; any
                                        // other type throws InvalidCastException.
                                        var tmpFiltroRep1 = (string)valFiltroRep;
                                        // Assigning through the ref parameter gives the caller the
                                        // composed query. Each case captures its own local so the
                                        // lambda uses this value.
                                        query = (query.Where(r => r.FiltroRep == tmpFiltroRep1));
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)valFiltroRep;
                                        query = (query.Where(r => r.FiltroRep != tmpFiltroRep2));
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)valFiltroRep;
                                        query = (query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7)));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)valFiltroRep;
                                        query = (query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8)));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)valFiltroRep;
                                        query = (query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9)));
                                        break;
                                }
                                #endregion
                            }
                        }
                    }
                    #endregion

                    #region === Propriedade TabelaRep ===
                    // TabelaRep is matched the same way, by its property name or by the literal
                    // text that the column stands for in SQL.
                    var whereTabelaRepExpressionList = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDEDORES'"));
                    foreach (var expressionTabelaRepField in whereTabelaRepExpressionList)
                    {
                        var indexTabelaRepOperator = entitySearch.Expressions.IndexOf(expressionTabelaRepField);
                        // This uses the same Field, Operator, Value triple and the same bounds
                        // check as the FiltroRep block.
                        if (indexTabelaRepOperator + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexTabelaRepOperator + 1].Name == "Operator" && entitySearch.Expressions[indexTabelaRepOperator + 2].Name == "Value")
                        {
                            string opTabelaRep = entitySearch.Expressions[indexTabelaRepOperator + 1].Value.ToString();
                            object valTabelaRep = entitySearch.Expressions[indexTabelaRepOperator + 2].Value;

                            // Empty values are skipped here as well.
                            if (!valTabelaRep.IsNullOrEmpty())
                            {
                                // The Like-to-string-method mapping matches FiltroRep: leading and
                                // trailing "%" gives Contains, leading only gives EndsWith, and
                                // anything else gives StartsWith, with every "%" removed.
                                if (opTabelaRep == "Like")
                                {
                                    var s = valTabelaRep.ToString();

                                    if (s.Right(1) == "%" && s.Left(1) == "%")
                                    {
                                        s = s.Replace("%", "");
                                        opTabelaRep = "Contains";
                                    }
                                    else if (s.Left(1) == "%")
                                    {
                                        s = s.Replace("%", "");
                                        opTabelaRep = "EndsWith";
                                    }
                                    else
                                    {
                                        s = s.Replace("%", "");
                                        opTabelaRep = "StartsWith";
                                    }

                                    valTabelaRep = s;
                                }
                                //Iniciando filtro por operador
                                #region Operadores
                                switch (opTabelaRep)
                                {
                                    // The same five operators apply; unknown ones leave TabelaRep
                                    // unfiltered.
                                    case "==":
                                        var tmpTabelaRep1 = (string)valTabelaRep;
                                        // Filters added here stack on any FiltroRep clauses
                                        // already applied to the same query.
                                        query = (query.Where(r => r.TabelaRep == tmpTabelaRep1));
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)valTabelaRep;
                                        query = (query.Where(r => r.TabelaRep != tmpTabelaRep2));
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)valTabelaRep;
                                        query = (query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7)));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)valTabelaRep;
                                        query = (query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8)));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)valTabelaRep;
                                        query = (query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9)));
                                        break;
                                }
                                #endregion
                            }
                        }
                    }
                    #endregion
                }
                #endregion
            }
        }


        /// <summary>
        /// HasSideEffects = false marks this as a read-only RIA Services query, which lets clients
        /// call it with HTTP GET.
        /// </summary>
        [LojaVendedoresQueryCustomAuthorizationAuto()]
        [LojaVendedoresQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendedores> GetJsonPagedLojaVendedores(string serializedEntitySearch, int skip, int take)
        {
            // The serialized search, skip and take are passed on unchanged.
            return GetPagedLojaVendedores(serializedEntitySearch, skip, take);
        }

        #endregion
    }
}
