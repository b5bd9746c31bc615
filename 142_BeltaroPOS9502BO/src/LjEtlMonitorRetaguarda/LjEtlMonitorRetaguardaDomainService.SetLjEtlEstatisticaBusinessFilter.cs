/*
 * Narrows a query of LjEtlEstatistica rows using search criteria sent as flat lists of
 * expressions. Each matching EntitySearch is read as runs of three entries: a Field naming a
 * property, then an Operator, then a Value. Every complete run for a handled property appends one
 * Where clause to the query. Each clause is applied to the result of the one before, so all
 * criteria combine with AND. Text properties also turn a Like pattern with % into Contains,
 * StartsWith or EndsWith. Whole-number properties allow ordering comparisons, while date
 * properties allow only equality and inequality.
 */
#region using
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
#endregion



namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlMonitorRetaguardaDomainService", CodeProcessor=typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {

        /// <summary>
        /// Ignore keeps this helper out of the operations that RIA Services exposes to clients. The
        /// query is passed by ref, so the caller's variable ends up holding the filtered query. The
        /// Where calls only compose an expression tree, so nothing runs against the database here.
        /// An empty list leaves the query unchanged, and a null list throws at the Count check.
        /// </summary>
        [Ignore()]
        private void SetLjEtlEstatisticaBusinessFilter(ref IQueryable<LjEtlEstatistica> query, List<EntitySearch> entitySearchList)
        {
            // With no searches there is nothing to add, and the query is left exactly as the
            // caller passed it.
            if (entitySearchList.Count > 0)
            {
                // pos is shared by all nine property loops below, and each loop assigns it again
                // before reading it.
                int pos;
                // Searches aimed at other entities in the same list are skipped, so one list can
                // carry criteria for several entities.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlEstatistica"))
                {
                    // Only entries named Field can start a triple. The Operator and Value entries
                    // are reached by position from the Field, not by this filter.
                    foreach (EntitySearchExpression searchExpressionGroup0 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "CodigoFilial" || e.@Value.ToString() == "String.Empty")))
                    {
                        // The Field's index is what lets the code read the two entries that follow
                        // it.
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup0);
                        // The bound check keeps pos+1 and pos+2 inside the list, and the name
                        // checks confirm the triple's shape. Example: entries Field CodigoFilial,
                        // Operator ==, Value "01" sit at 0, 1 and 2, so pos is 0, 2 < 3 holds, and
                        // the triple is used. A Field that is the last or next-to-last entry is
                        // skipped without error.
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            // The operator is kept as text and matched against the case labels of
                            // the switch below.
                            var strOp0 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            // The value stays an object until a case casts it, and that cast fixes
                            // the type the filter compares with.
                            var obj0 = entitySearch.Expressions[pos + 2].@Value;
                            // Criteria whose value IsNullOrEmpty reports as empty add no filter,
                            // so an unfilled criterion does not constrain the rows.
                            if(!obj0.IsNullOrEmpty())
                            {
                                // Like is rewritten before the switch so that it lands in one of
                                // the three string-method cases; Like itself has no case.
                                if (strOp0 == "Like")
                                {
                                    var valueAux0 = obj0.ToString();
                                    // Example: "%01%" has % at both ends, so every % is removed
                                    // and the filter becomes Contains "01".
                                    if ((valueAux0.Right(1) == "%") && (valueAux0.Left(1) == "%"))
                                    {
                                        // Replace strips every %, inner ones included, so "%0%1%"
                                        // also ends up as Contains "01".
                                        valueAux0 = valueAux0.Replace("%", "");
                                        strOp0 = "Contains";
                                    }
                                    else if ((valueAux0.Left(1) == "%"))
                                    {
                                        // Example: "%01" starts with % but does not end with it,
                                        // so it becomes EndsWith "01".
                                        valueAux0 = valueAux0.Replace("%", "");
                                        strOp0 = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any Like value without a leading % lands here. Example:
                                        // "01%" and a plain "01" both become StartsWith "01".
                                        valueAux0 = valueAux0.Replace("%", "");
                                        strOp0 = "StartsWith";
                                    }
                                    // The stripped text replaces the original value, so the string
                                    // cast in the chosen case reads the pattern without %.
                                    obj0 = valueAux0;
                                }
                                // Operators with no case here, such as < on this text property,
                                // add no filter and raise no error.
                                switch (strOp0)
                                {
                                    case "==":
                                        // The cast throws InvalidCastException if the Value entry
                                        // holds anything other than a string.
                                        var tmpCodigoFilial1 = (System.String)obj0;
                                        // The lambda captures this local, which is declared inside
                                        // the loop body, so the clause keeps its own value after
                                        // the loop moves on.
                                        query = query.Where(r => r.@CodigoFilial == tmpCodigoFilial1);
                                        break;
                                    case "!=":
                                        var tmpCodigoFilial2 = (System.String)obj0;
                                        // Inequality keeps every row whose CodigoFilial differs
                                        // from the given text.
                                        query = query.Where(r => r.@CodigoFilial != tmpCodigoFilial2);
                                        break;
                                    case "Contains":
                                        var tmpCodigoFilial7 = (System.String)obj0;
                                        // Contains, StartsWith and EndsWith are part of the
                                        // expression tree, so the query provider translates them
                                        // when the query runs.
                                        query = query.Where(r => r.@CodigoFilial.Contains(tmpCodigoFilial7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodigoFilial8 = (System.String)obj0;
                                        query = query.Where(r => r.@CodigoFilial.StartsWith(tmpCodigoFilial8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodigoFilial9 = (System.String)obj0;
                                        query = query.Where(r => r.@CodigoFilial.EndsWith(tmpCodigoFilial9));
                                        break;
                                }
                            }
                        }
                    }
                    // DataEstatistica criteria support only == and !=. Any other operator, Like
                    // included, is silently ignored.
                    foreach (EntitySearchExpression searchExpressionGroup1 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "DataEstatistica" || e.@Value.ToString() == "DateTime.Now")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup1);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp1 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj1 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj1.IsNullOrEmpty())
                            {
                                switch (strOp1)
                                {
                                    case "==":
                                        // Unboxing requires the value to be a boxed DateTime
                                        // exactly. A date sent as a string would throw
                                        // InvalidCastException here.
                                        var tmpDataEstatistica1 = (System.DateTime)obj1;
                                        // The comparison uses the whole DateTime value, time of
                                        // day included, so a value at midnight matches only rows
                                        // stored at midnight.
                                        query = query.Where(r => r.@DataEstatistica == tmpDataEstatistica1);
                                        break;
                                    case "!=":
                                        var tmpDataEstatistica2 = (System.DateTime)obj1;
                                        // Inequality drops only rows whose DataEstatistica equals
                                        // the given moment exactly.
                                        query = query.Where(r => r.@DataEstatistica != tmpDataEstatistica2);
                                        break;
                                }
                            }
                        }
                    }
                    // DataFinal criteria follow the same rules as DataEstatistica: only == and !=
                    // add a filter.
                    foreach (EntitySearchExpression searchExpressionGroup2 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "DataFinal" || e.@Value.ToString() == "null")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup2);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp2 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj2 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj2.IsNullOrEmpty())
                            {
                                switch (strOp2)
                                {
                                    case "==":
                                        // The cast to Nullable<DateTime> accepts a boxed DateTime
                                        // and wraps it, so the comparison runs against the
                                        // nullable DataFinal property.
                                        var tmpDataFinal1 = (System.Nullable<System.DateTime>)obj2;
                                        query = query.Where(r => r.@DataFinal == tmpDataFinal1);
                                        break;
                                    case "!=":
                                        var tmpDataFinal2 = (System.Nullable<System.DateTime>)obj2;
                                        // Inequality keeps every row whose DataFinal differs from
                                        // the given value.
                                        query = query.Where(r => r.@DataFinal != tmpDataFinal2);
                                        break;
                                }
                            }
                        }
                    }
                    // DataHoraUltimoProcesso criteria support only == and !=, compared as nullable
                    // DateTime values.
                    foreach (EntitySearchExpression searchExpressionGroup3 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "DataHoraUltimoProcesso" || e.@Value.ToString() == "DateTime.Now")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup3);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp3 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj3 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj3.IsNullOrEmpty())
                            {
                                switch (strOp3)
                                {
                                    case "==":
                                        // A boxed DateTime unboxes into the nullable local; a
                                        // value of any other type throws InvalidCastException.
                                        var tmpDataHoraUltimoProcesso1 = (System.Nullable<System.DateTime>)obj3;
                                        query = query.Where(r => r.@DataHoraUltimoProcesso == tmpDataHoraUltimoProcesso1);
                                        break;
                                    case "!=":
                                        var tmpDataHoraUltimoProcesso2 = (System.Nullable<System.DateTime>)obj3;
                                        // Inequality keeps every row whose DataHoraUltimoProcesso
                                        // differs from the given moment.
                                        query = query.Where(r => r.@DataHoraUltimoProcesso != tmpDataHoraUltimoProcesso2);
                                        break;
                                }
                            }
                        }
                    }
                    // DataInicial criteria support only == and !=, compared as nullable DateTime
                    // values like DataFinal.
                    foreach (EntitySearchExpression searchExpressionGroup4 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "DataInicial" || e.@Value.ToString() == "null")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup4);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp4 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj4 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj4.IsNullOrEmpty())
                            {
                                switch (strOp4)
                                {
                                    case "==":
                                        // The same unboxing rule applies: the Value entry must
                                        // hold a DateTime.
                                        var tmpDataInicial1 = (System.Nullable<System.DateTime>)obj4;
                                        query = query.Where(r => r.@DataInicial == tmpDataInicial1);
                                        break;
                                    case "!=":
                                        var tmpDataInicial2 = (System.Nullable<System.DateTime>)obj4;
                                        query = query.Where(r => r.@DataInicial != tmpDataInicial2);
                                        break;
                                }
                            }
                        }
                    }
                    // Filial uses the same Like rewriting and the same five string cases as
                    // CodigoFilial.
                    foreach (EntitySearchExpression searchExpressionGroup5 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "Filial" || e.@Value.ToString() == "String.Empty")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup5);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp5 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj5 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj5.IsNullOrEmpty())
                            {
                                if (strOp5 == "Like")
                                {
                                    var valueAux5 = obj5.ToString();
                                    // Example: "%abc%" becomes Contains "abc", "%abc" becomes
                                    // EndsWith "abc", and "abc%" becomes StartsWith "abc".
                                    if ((valueAux5.Right(1) == "%") && (valueAux5.Left(1) == "%"))
                                    {
                                        valueAux5 = valueAux5.Replace("%", "");
                                        strOp5 = "Contains";
                                    }
                                    else if ((valueAux5.Left(1) == "%"))
                                    {
                                        valueAux5 = valueAux5.Replace("%", "");
                                        strOp5 = "EndsWith";
                                    }
                                    else
                                    {
                                        valueAux5 = valueAux5.Replace("%", "");
                                        strOp5 = "StartsWith";
                                    }
                                    // The stripped text replaces the value before the switch reads
                                    // it.
                                    obj5 = valueAux5;
                                }
                                // Ordering operators have no case here, so they add no filter on
                                // this text property.
                                switch (strOp5)
                                {
                                    case "==":
                                        // The cast throws InvalidCastException if the Value entry
                                        // holds anything other than a string.
                                        var tmpFilial1 = (System.String)obj5;
                                        query = query.Where(r => r.@Filial == tmpFilial1);
                                        break;
                                    case "!=":
                                        var tmpFilial2 = (System.String)obj5;
                                        query = query.Where(r => r.@Filial != tmpFilial2);
                                        break;
                                    case "Contains":
                                        var tmpFilial7 = (System.String)obj5;
                                        query = query.Where(r => r.@Filial.Contains(tmpFilial7));
                                        break;
                                    case "StartsWith":
                                        var tmpFilial8 = (System.String)obj5;
                                        query = query.Where(r => r.@Filial.StartsWith(tmpFilial8));
                                        break;
                                    case "EndsWith":
                                        var tmpFilial9 = (System.String)obj5;
                                        query = query.Where(r => r.@Filial.EndsWith(tmpFilial9));
                                        break;
                                }
                            }
                        }
                    }
                    // QtdeErro is compared as a whole number, so all six comparison operators are
                    // handled, but Like is not.
                    foreach (EntitySearchExpression searchExpressionGroup6 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "QtdeErro" || e.@Value.ToString() == "0")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup6);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp6 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj6 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj6.IsNullOrEmpty())
                            {
                                switch (strOp6)
                                {
                                    case "==":
                                        // Unboxing needs a boxed int exactly. A boxed long, short
                                        // or numeric string throws InvalidCastException.
                                        var tmpQtdeErro1 = (int)obj6;
                                        query = query.Where(r => r.@QtdeErro == tmpQtdeErro1);
                                        break;
                                    case "!=":
                                        var tmpQtdeErro2 = (int)obj6;
                                        query = query.Where(r => r.@QtdeErro != tmpQtdeErro2);
                                        break;
                                    // Example: Operator < with Value 1 keeps only rows whose
                                    // QtdeErro is below 1, such as rows with no errors counted.
                                    case "<":
                                        var tmpQtdeErro3 = (int)obj6;
                                        query = query.Where(r => r.@QtdeErro < tmpQtdeErro3);
                                        break;
                                    case "<=":
                                        var tmpQtdeErro4 = (int)obj6;
                                        query = query.Where(r => r.@QtdeErro <= tmpQtdeErro4);
                                        break;
                                    // Example: Operator > with Value 0 keeps rows with at least
                                    // one error counted.
                                    case ">":
                                        var tmpQtdeErro5 = (int)obj6;
                                        query = query.Where(r => r.@QtdeErro > tmpQtdeErro5);
                                        break;
                                    case ">=":
                                        var tmpQtdeErro6 = (int)obj6;
                                        query = query.Where(r => r.@QtdeErro >= tmpQtdeErro6);
                                        break;
                                }
                            }
                        }
                    }
                    // QtdeProcessada takes the same six comparison operators as QtdeErro, with the
                    // same boxed-int requirement.
                    foreach (EntitySearchExpression searchExpressionGroup7 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "QtdeProcessada" || e.@Value.ToString() == "0")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup7);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp7 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj7 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj7.IsNullOrEmpty())
                            {
                                switch (strOp7)
                                {
                                    case "==":
                                        // The value must be a boxed int; anything else throws
                                        // InvalidCastException.
                                        var tmpQtdeProcessada1 = (int)obj7;
                                        query = query.Where(r => r.@QtdeProcessada == tmpQtdeProcessada1);
                                        break;
                                    case "!=":
                                        var tmpQtdeProcessada2 = (int)obj7;
                                        query = query.Where(r => r.@QtdeProcessada != tmpQtdeProcessada2);
                                        break;
                                    case "<":
                                        var tmpQtdeProcessada3 = (int)obj7;
                                        query = query.Where(r => r.@QtdeProcessada < tmpQtdeProcessada3);
                                        break;
                                    case "<=":
                                        var tmpQtdeProcessada4 = (int)obj7;
                                        // Example: Operator <= with Value 100 keeps rows whose
                                        // QtdeProcessada is 100 or less.
                                        query = query.Where(r => r.@QtdeProcessada <= tmpQtdeProcessada4);
                                        break;
                                    case ">":
                                        var tmpQtdeProcessada5 = (int)obj7;
                                        query = query.Where(r => r.@QtdeProcessada > tmpQtdeProcessada5);
                                        break;
                                    case ">=":
                                        var tmpQtdeProcessada6 = (int)obj7;
                                        // Two triples such as >= 10 and <= 20 on this field both
                                        // apply, giving rows from 10 to 20.
                                        query = query.Where(r => r.@QtdeProcessada >= tmpQtdeProcessada6);
                                        break;
                                }
                            }
                        }
                    }
                    // Tabela is the last handled property and uses the same Like rewriting and
                    // five string cases as CodigoFilial and Filial.
                    foreach (EntitySearchExpression searchExpressionGroup8 in entitySearch.Expressions.Where(e => e.@Name == "Field" && (e.@Value.ToString() == "Tabela" || e.@Value.ToString() == "String.Empty")))
                    {
                        pos = entitySearch.Expressions.IndexOf(searchExpressionGroup8);
                        if ((pos + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[pos + 1].Name == "Operator") && (entitySearch.Expressions[pos + 2].Name == "Value"))
                        {
                            var strOp8 = entitySearch.Expressions[pos + 1].@Value.ToString();
                            var obj8 = entitySearch.Expressions[pos + 2].@Value;
                            if(!obj8.IsNullOrEmpty())
                            {
                                if (strOp8 == "Like")
                                {
                                    var valueAux8 = obj8.ToString();
                                    // The % checks happen before Replace runs, so only the
                                    // pattern's first and last characters decide which string
                                    // method is used.
                                    if ((valueAux8.Right(1) == "%") && (valueAux8.Left(1) == "%"))
                                    {
                                        valueAux8 = valueAux8.Replace("%", "");
                                        strOp8 = "Contains";
                                    }
                                    else if ((valueAux8.Left(1) == "%"))
                                    {
                                        valueAux8 = valueAux8.Replace("%", "");
                                        strOp8 = "EndsWith";
                                    }
                                    else
                                    {
                                        valueAux8 = valueAux8.Replace("%", "");
                                        strOp8 = "StartsWith";
                                    }
                                    // The stripped pattern replaces the value so the string cast
                                    // below sees plain text.
                                    obj8 = valueAux8;
                                }
                                // Ordering operators have no case here, so they add no filter on
                                // this text property.
                                switch (strOp8)
                                {
                                    case "==":
                                        // The cast throws InvalidCastException if the Value entry
                                        // holds anything other than a string.
                                        var tmpTabela1 = (System.String)obj8;
                                        query = query.Where(r => r.@Tabela == tmpTabela1);
                                        break;
                                    case "!=":
                                        var tmpTabela2 = (System.String)obj8;
                                        query = query.Where(r => r.@Tabela != tmpTabela2);
                                        break;
                                    case "Contains":
                                        var tmpTabela7 = (System.String)obj8;
                                        query = query.Where(r => r.@Tabela.Contains(tmpTabela7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabela8 = (System.String)obj8;
                                        query = query.Where(r => r.@Tabela.StartsWith(tmpTabela8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabela9 = (System.String)obj8;
                                        // After this last group, the caller's query carries every
                                        // clause added across all nine properties and all matching
                                        // searches.
                                        query = query.Where(r => r.@Tabela.EndsWith(tmpTabela9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
