/*
 * Narrows a query of PrmPromocao records by appending one Where clause for each condition it
 * recognises in client-supplied search criteria. Each EntitySearch whose EntityName is
 * "PrmPromocao" holds a flat Expressions list, and a condition in it is written as three
 * consecutive entries named Field, Operator and Value. The method scans that list once per
 * supported column. For each Field entry of that column it reads the operator and value that
 * follow and turns them into a typed comparison on the column. Every clause is composed onto the
 * same query passed by reference, so all conditions combine with AND. Under IQueryable's deferred
 * execution, nothing runs until the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using System.Diagnostics.CodeAnalysis;


namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Rewrites the caller's query through the ref parameter, so the caller must pass the query
        /// it will execute and use the reassigned value afterwards. Eight decimal columns accept
        /// ==, !=, &lt;, &lt;=, &gt; and &gt;=. The three text columns TextoComprovante, Mensagem
        /// and TextoComprovanteEfetivo accept ==, !=, Contains, StartsWith, EndsWith and Like.
        /// IndicaCupomValido accepts only == and !=. Any other operator string adds nothing. The
        /// column blocks run in a fixed order, but because each one only adds an AND condition,
        /// that order does not change which rows survive.
        /// </summary>
        [Ignore]
        private void SetPrmPromocaoBusinessFilter(ref IQueryable<PrmPromocao> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query exactly as it came in. A null list throws
            // NullReferenceException at the Count access, so callers must pass at least an empty
            // list.
            if (entitySearchList.Count > 0)
            {
                // Searches aimed at other entities are ignored. When several PrmPromocao searches
                // are present, the conditions of all of them are appended to the same query, so a
                // row must satisfy every one of them.
                foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "PrmPromocao"))
                {
                    // Each matching Field entry starts one condition for PorcentagemDesconto. The
                    // loop only reads search.Expressions and never changes it, so reassigning
                    // query inside the loop does not disturb the enumeration.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PorcentagemDesconto" || e.Value.ToString() == "0")))
                    {
                        // The entry's position is needed because the operator and value are not
                        // stored on the Field entry itself; they sit in the next two slots of the
                        // same list.
                        var index = search.Expressions.IndexOf(expression);
                        // Guards both lookahead reads. With 5 entries, a Field at index 2 passes
                        // (2 + 2 = 4 < 5), while a Field at index 3 fails (5 < 5). A trailing
                        // Field with no operator or value is therefore ignored instead of indexing
                        // past the end.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The triple must appear exactly as Field, Operator, Value. A Field
                            // followed by another Field, or by a Value with no Operator, is
                            // skipped silently with no filter and no error.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                // The operator is matched as text against the case labels, so
                                // spelling and letter case must agree exactly. A null Value on the
                                // Operator entry would throw at ToString.
                                var op = search.Expressions[index + 1].Value.ToString();
                                // The value stays an object until the switch knows which type the
                                // column needs.
                                var val = search.Expressions[index + 2].Value;

                                // A value for which IsNullOrEmpty holds means "no filter".
                                // Continue moves to the next PorcentagemDesconto Field entry, not
                                // to the next column and not out of the method.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // There is one local per operator, declared inside the loop body,
                                // so each iteration and each case gets its own variable. Lambdas
                                // capture variables, not values, and the query is only built here,
                                // not run. If the locals were shared, a later assignment would
                                // silently change a filter that had already been added.
                                decimal tmpPorcentagemDesconto1;
                                decimal tmpPorcentagemDesconto2;
                                decimal tmpPorcentagemDesconto3;
                                decimal tmpPorcentagemDesconto4;
                                decimal tmpPorcentagemDesconto5;
                                decimal tmpPorcentagemDesconto6;
                                // An operator that matches no case, such as "Like" or "Contains"
                                // on this numeric column, falls through and leaves the query
                                // unchanged.
                                switch (op)
                                {
                                    case "==":
                                        // Unboxing needs the Value entry to hold a boxed decimal.
                                        // A boxed int, double or string throws
                                        // InvalidCastException here, so clients must send this
                                        // column's values as decimals.
                                        tmpPorcentagemDesconto1 = (decimal)val;
                                        // Example: Field PorcentagemDesconto, Operator ==, Value
                                        // 10m keeps only rows whose PorcentagemDesconto is exactly
                                        // 10.
                                        query = query.Where(r => r.PorcentagemDesconto == tmpPorcentagemDesconto1);
                                        break;

                                    case "!=":
                                        tmpPorcentagemDesconto2 = (decimal)val;
                                        // With Value 0m, this keeps every row whose percentage is
                                        // anything other than zero.
                                        query = query.Where(r => r.PorcentagemDesconto != tmpPorcentagemDesconto2);
                                        break;

                                    case "<":
                                        tmpPorcentagemDesconto3 = (decimal)val;
                                        // The comparison is strict. With Value 10m, a row at 9.99
                                        // is kept and a row at 10 is dropped; the <= case below
                                        // keeps both.
                                        query = query.Where(r => r.PorcentagemDesconto < tmpPorcentagemDesconto3);
                                        break;

                                    case "<=":
                                        tmpPorcentagemDesconto4 = (decimal)val;
                                        // Inclusive upper bound. Pairing this with a >= entry in
                                        // the same search gives a closed range, because the two
                                        // Where calls stack.
                                        query = query.Where(r => r.PorcentagemDesconto <= tmpPorcentagemDesconto4);
                                        break;

                                    case ">":
                                        tmpPorcentagemDesconto5 = (decimal)val;
                                        // Strict lower bound. With Value 5m, a row at 5 is
                                        // excluded and a row at 5.01 is included.
                                        query = query.Where(r => r.PorcentagemDesconto > tmpPorcentagemDesconto5);
                                        break;

                                    case ">=":
                                        tmpPorcentagemDesconto6 = (decimal)val;
                                        // Inclusive lower bound. With Value 5m, a row at exactly 5
                                        // is included.
                                        query = query.Where(r => r.PorcentagemDesconto >= tmpPorcentagemDesconto6);
                                        break;
                                }
                            }
                        }
                    }

                    // Same Field, Operator, Value handling as the block above, applied to
                    // ValorDesconto. Its Where calls stack on any percentage filter already added,
                    // so both conditions must hold.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDesconto" || e.Value.ToString() == "0")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Same bounds check: the operator and value must both sit inside the list
                        // after this Field entry.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Entries in the wrong order are skipped rather than reported.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty value skips only this condition. Other ValorDesconto
                                // entries and the remaining columns are still processed.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Per-case locals give each deferred lambda its own captured
                                // variable, as in the percentage block.
                                decimal tmpValorDesconto1;
                                decimal tmpValorDesconto2;
                                decimal tmpValorDesconto3;
                                decimal tmpValorDesconto4;
                                decimal tmpValorDesconto5;
                                decimal tmpValorDesconto6;
                                // Only the six comparison operators are understood for
                                // ValorDesconto.
                                switch (op)
                                {
                                    case "==":
                                        // The Value must be a boxed decimal. Any other boxed
                                        // numeric type throws InvalidCastException when unboxed.
                                        tmpValorDesconto1 = (decimal)val;
                                        query = query.Where(r => r.ValorDesconto == tmpValorDesconto1);
                                        break;

                                    case "!=":
                                        tmpValorDesconto2 = (decimal)val;
                                        // Excludes rows equal to the given amount and keeps all
                                        // others.
                                        query = query.Where(r => r.ValorDesconto != tmpValorDesconto2);
                                        break;

                                    case "<":
                                        tmpValorDesconto3 = (decimal)val;
                                        // Example: Value 50m keeps discounts below 50, so a row of
                                        // exactly 50 is dropped.
                                        query = query.Where(r => r.ValorDesconto < tmpValorDesconto3);
                                        break;

                                    case "<=":
                                        tmpValorDesconto4 = (decimal)val;
                                        // Example: Value 50m keeps discounts up to and including
                                        // 50.
                                        query = query.Where(r => r.ValorDesconto <= tmpValorDesconto4);
                                        break;

                                    case ">":
                                        tmpValorDesconto5 = (decimal)val;
                                        // Example: Value 50m keeps discounts above 50 only.
                                        query = query.Where(r => r.ValorDesconto > tmpValorDesconto5);
                                        break;

                                    case ">=":
                                        tmpValorDesconto6 = (decimal)val;
                                        // Example: Value 50m keeps discounts of 50 and above.
                                        query = query.Where(r => r.ValorDesconto >= tmpValorDesconto6);
                                        break;
                                }
                            }
                        }
                    }

                    // Handles ValorDescontoEfetivo with the same triple layout and decimal
                    // comparisons as ValorDesconto. It is a separate column, so a filter on one
                    // does not constrain the other.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorDescontoEfetivo" || e.Value.ToString() == "0")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Reads beyond the Field entry only when two more entries exist.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The names of the two following entries decide whether this Field
                            // starts a usable condition.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // A null or empty value leaves this column unfiltered for this
                                // entry.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Separate captured locals per operator keep each deferred
                                // comparison bound to its own value.
                                decimal tmpValorDescontoEfetivo1;
                                decimal tmpValorDescontoEfetivo2;
                                decimal tmpValorDescontoEfetivo3;
                                decimal tmpValorDescontoEfetivo4;
                                decimal tmpValorDescontoEfetivo5;
                                decimal tmpValorDescontoEfetivo6;
                                // Operators outside the six comparisons are ignored for this
                                // column.
                                switch (op)
                                {
                                    case "==":
                                        // The unbox cast requires a decimal, so a boxed integer
                                        // such as 10 rather than 10m throws InvalidCastException.
                                        tmpValorDescontoEfetivo1 = (decimal)val;
                                        query = query.Where(r => r.ValorDescontoEfetivo == tmpValorDescontoEfetivo1);
                                        break;

                                    case "!=":
                                        tmpValorDescontoEfetivo2 = (decimal)val;
                                        query = query.Where(r => r.ValorDescontoEfetivo != tmpValorDescontoEfetivo2);
                                        break;

                                    case "<":
                                        tmpValorDescontoEfetivo3 = (decimal)val;
                                        // Strict less-than; equality is excluded.
                                        query = query.Where(r => r.ValorDescontoEfetivo < tmpValorDescontoEfetivo3);
                                        break;

                                    case "<=":
                                        tmpValorDescontoEfetivo4 = (decimal)val;
                                        // Less-than-or-equal; equality is included.
                                        query = query.Where(r => r.ValorDescontoEfetivo <= tmpValorDescontoEfetivo4);
                                        break;

                                    case ">":
                                        tmpValorDescontoEfetivo5 = (decimal)val;
                                        // Strict greater-than; equality is excluded.
                                        query = query.Where(r => r.ValorDescontoEfetivo > tmpValorDescontoEfetivo5);
                                        break;

                                    case ">=":
                                        tmpValorDescontoEfetivo6 = (decimal)val;
                                        // Greater-than-or-equal; equality is included.
                                        query = query.Where(r => r.ValorDescontoEfetivo >= tmpValorDescontoEfetivo6);
                                        break;
                                }
                            }
                        }
                    }

                    // Applies the same decimal comparison pattern to ValorPontuacaoComissao,
                    // appending to the query already narrowed by the earlier columns.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorPontuacaoComissao" || e.Value.ToString() == "0")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Protects the lookahead against a Field entry in one of the last two
                        // positions.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Only a well-formed Field, Operator, Value triple produces a filter.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // Skips empty values without touching the query.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // One local per case so that each lambda captures a variable
                                // assigned exactly once.
                                decimal tmpValorPontuacaoComissao1;
                                decimal tmpValorPontuacaoComissao2;
                                decimal tmpValorPontuacaoComissao3;
                                decimal tmpValorPontuacaoComissao4;
                                decimal tmpValorPontuacaoComissao5;
                                decimal tmpValorPontuacaoComissao6;
                                // The operator text selects the comparison; unmatched text adds
                                // nothing.
                                switch (op)
                                {
                                    case "==":
                                        // Requires a boxed decimal Value; any other type fails the
                                        // unbox.
                                        tmpValorPontuacaoComissao1 = (decimal)val;
                                        query = query.Where(r => r.ValorPontuacaoComissao == tmpValorPontuacaoComissao1);
                                        break;

                                    case "!=":
                                        tmpValorPontuacaoComissao2 = (decimal)val;
                                        query = query.Where(r => r.ValorPontuacaoComissao != tmpValorPontuacaoComissao2);
                                        break;

                                    case "<":
                                        tmpValorPontuacaoComissao3 = (decimal)val;
                                        // With Value 1m, keeps only rows whose
                                        // ValorPontuacaoComissao is below 1.
                                        query = query.Where(r => r.ValorPontuacaoComissao < tmpValorPontuacaoComissao3);
                                        break;

                                    case "<=":
                                        tmpValorPontuacaoComissao4 = (decimal)val;
                                        query = query.Where(r => r.ValorPontuacaoComissao <= tmpValorPontuacaoComissao4);
                                        break;

                                    case ">":
                                        tmpValorPontuacaoComissao5 = (decimal)val;
                                        query = query.Where(r => r.ValorPontuacaoComissao > tmpValorPontuacaoComissao5);
                                        break;

                                    case ">=":
                                        tmpValorPontuacaoComissao6 = (decimal)val;
                                        // With Value 1m, keeps rows whose ValorPontuacaoComissao
                                        // is 1 or more.
                                        query = query.Where(r => r.ValorPontuacaoComissao >= tmpValorPontuacaoComissao6);
                                        break;
                                }
                            }
                        }
                    }

                    // Same decimal filter pattern for FatorPontuacaoComissao.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FatorPontuacaoComissao" || e.Value.ToString() == "0")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // The Field entry must be followed by at least two more entries.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names, or the condition is
                            // dropped.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty value leaves FatorPontuacaoComissao unconstrained for
                                // this entry.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Captured per-case locals, as in every numeric block here.
                                decimal tmpFatorPontuacaoComissao1;
                                decimal tmpFatorPontuacaoComissao2;
                                decimal tmpFatorPontuacaoComissao3;
                                decimal tmpFatorPontuacaoComissao4;
                                decimal tmpFatorPontuacaoComissao5;
                                decimal tmpFatorPontuacaoComissao6;
                                // Only ==, !=, <, <=, > and >= are handled.
                                switch (op)
                                {
                                    case "==":
                                        // Unboxing needs a decimal; a boxed double such as 1.5
                                        // rather than 1.5m throws.
                                        tmpFatorPontuacaoComissao1 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoComissao == tmpFatorPontuacaoComissao1);
                                        break;

                                    case "!=":
                                        tmpFatorPontuacaoComissao2 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoComissao != tmpFatorPontuacaoComissao2);
                                        break;

                                    case "<":
                                        tmpFatorPontuacaoComissao3 = (decimal)val;
                                        // Strict bound: a factor equal to the Value is excluded.
                                        query = query.Where(r => r.FatorPontuacaoComissao < tmpFatorPontuacaoComissao3);
                                        break;

                                    case "<=":
                                        tmpFatorPontuacaoComissao4 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoComissao <= tmpFatorPontuacaoComissao4);
                                        break;

                                    case ">":
                                        tmpFatorPontuacaoComissao5 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoComissao > tmpFatorPontuacaoComissao5);
                                        break;

                                    case ">=":
                                        tmpFatorPontuacaoComissao6 = (decimal)val;
                                        // Inclusive bound: a factor equal to the Value is kept.
                                        query = query.Where(r => r.FatorPontuacaoComissao >= tmpFatorPontuacaoComissao6);
                                        break;
                                }
                            }
                        }
                    }

                    // Text filter for TextoComprovante. It uses the same triple layout as the
                    // numeric blocks but supports string matching instead of ordering comparisons.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TextoComprovante" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // The same lookahead bounds check applies to text conditions.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Requires the Operator and Value entries to follow in that order.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty search text adds no filter, so an empty box in a search
                                // form does not reduce the result to rows with empty text.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Converts a SQL-style Like pattern into one of the string-method
                                // operators handled by the switch. op and val are rewritten here
                                // so that the switch below needs no separate Like case.
                                if (op == "Like")
                                {
                                    var val2 = val.ToString();
                                    // The position of % decides the match. A value such as %abc%,
                                    // whose Left(1) and Right(1) both give %, becomes Contains
                                    // "abc". A value starting with % such as %abc becomes EndsWith
                                    // "abc". Anything else, including abc% and a plain abc with no
                                    // %, becomes StartsWith. Replace removes every %, including
                                    // interior ones, so a%b% becomes StartsWith "ab".
                                    if (val2.Right(1) == "%" && val2.Left(1) == "%") { val2 = val2.Replace("%", ""); op = "Contains"; }
                                    else if (val2.Left(1) == "%") { val2 = val2.Replace("%", ""); op = "EndsWith"; }
                                    else { val2 = val2.Replace("%", ""); op = "StartsWith"; }
                                    // val now holds a string, so the string casts below succeed on
                                    // the Like path whatever the original Value held.
                                    val = val2;
                                }

                                // Only five locals are needed because text columns support five
                                // operators. Each still gets its own captured variable.
                                string tmpTextoComprovante1;
                                string tmpTextoComprovante2;
                                string tmpTextoComprovante7;
                                string tmpTextoComprovante8;
                                string tmpTextoComprovante9;
                                // "<", ">" and the other ordering operators have no case for text
                                // and are ignored.
                                switch (op)
                                {
                                    case "==":
                                        // Outside the Like path, the Value must already be a
                                        // string; any other type throws InvalidCastException on
                                        // this cast.
                                        tmpTextoComprovante1 = (string)val;
                                        // Exact match, including letter case as far as the query's
                                        // underlying provider compares it.
                                        query = query.Where(r => r.TextoComprovante == tmpTextoComprovante1);
                                        break;

                                    case "!=":
                                        tmpTextoComprovante2 = (string)val;
                                        // Excludes rows whose text equals the value exactly.
                                        query = query.Where(r => r.TextoComprovante != tmpTextoComprovante2);
                                        break;

                                    case "Contains":
                                        tmpTextoComprovante7 = (string)val;
                                        // Example: Like with %promo% arrives here as Contains
                                        // "promo" and keeps rows with promo anywhere in
                                        // TextoComprovante.
                                        query = query.Where(r => r.TextoComprovante.Contains(tmpTextoComprovante7));
                                        break;

                                    case "StartsWith":
                                        tmpTextoComprovante8 = (string)val;
                                        // Example: Like with promo% arrives here as StartsWith
                                        // "promo".
                                        query = query.Where(r => r.TextoComprovante.StartsWith(tmpTextoComprovante8));
                                        break;

                                    case "EndsWith":
                                        tmpTextoComprovante9 = (string)val;
                                        // Example: Like with %promo arrives here as EndsWith
                                        // "promo".
                                        query = query.Where(r => r.TextoComprovante.EndsWith(tmpTextoComprovante9));
                                        break;
                                }
                            }
                        }
                    }

                    // Decimal filter for ValorMinimo, following the same pattern as the other
                    // numeric columns.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorMinimo" || e.Value.ToString() == "0")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Skips a Field entry that has fewer than two entries after it.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Requires the exact Field, Operator, Value sequence.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty value leaves ValorMinimo unfiltered.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Each operator has its own captured local.
                                decimal tmpValorMinimo1;
                                decimal tmpValorMinimo2;
                                decimal tmpValorMinimo3;
                                decimal tmpValorMinimo4;
                                decimal tmpValorMinimo5;
                                decimal tmpValorMinimo6;
                                // Unrecognised operators leave the query as it is.
                                switch (op)
                                {
                                    case "==":
                                        // The Value must unbox as decimal.
                                        tmpValorMinimo1 = (decimal)val;
                                        query = query.Where(r => r.ValorMinimo == tmpValorMinimo1);
                                        break;

                                    case "!=":
                                        tmpValorMinimo2 = (decimal)val;
                                        query = query.Where(r => r.ValorMinimo != tmpValorMinimo2);
                                        break;

                                    case "<":
                                        tmpValorMinimo3 = (decimal)val;
                                        // Example: Value 100m keeps rows whose ValorMinimo is
                                        // below 100, so 100 itself is excluded.
                                        query = query.Where(r => r.ValorMinimo < tmpValorMinimo3);
                                        break;

                                    case "<=":
                                        tmpValorMinimo4 = (decimal)val;
                                        // Example: Value 100m keeps rows whose ValorMinimo is 100
                                        // or less.
                                        query = query.Where(r => r.ValorMinimo <= tmpValorMinimo4);
                                        break;

                                    case ">":
                                        tmpValorMinimo5 = (decimal)val;
                                        // Example: Value 100m keeps rows whose ValorMinimo is
                                        // above 100.
                                        query = query.Where(r => r.ValorMinimo > tmpValorMinimo5);
                                        break;

                                    case ">=":
                                        tmpValorMinimo6 = (decimal)val;
                                        // Example: Value 100m keeps rows whose ValorMinimo is 100
                                        // or more.
                                        query = query.Where(r => r.ValorMinimo >= tmpValorMinimo6);
                                        break;
                                }
                            }
                        }
                    }

                    // Text filter for Mensagem, with the same Like rewriting and five string
                    // operators as TextoComprovante.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Mensagem" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // The lookahead needs two more entries after this Field.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Mismatched neighbour names drop the condition silently.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty value adds no Mensagem filter.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // A Like pattern is reduced to Contains, EndsWith or StartsWith,
                                // based on where % appears.
                                if (op == "Like")
                                {
                                    var val2 = val.ToString();
                                    // Same rules as above: %x% gives Contains, %x gives EndsWith,
                                    // and everything else gives StartsWith, with every % removed
                                    // from the text.
                                    if (val2.Right(1) == "%" && val2.Left(1) == "%") { val2 = val2.Replace("%", ""); op = "Contains"; }
                                    else if (val2.Left(1) == "%") { val2 = val2.Replace("%", ""); op = "EndsWith"; }
                                    else { val2 = val2.Replace("%", ""); op = "StartsWith"; }
                                    // Storing the cleaned string back in val lets the shared
                                    // switch handle converted and direct operators alike.
                                    val = val2;
                                }

                                // Per-operator locals for the deferred string comparisons.
                                string tmpMensagem1;
                                string tmpMensagem2;
                                string tmpMensagem7;
                                string tmpMensagem8;
                                string tmpMensagem9;
                                // Only ==, !=, Contains, StartsWith and EndsWith produce a filter
                                // here.
                                switch (op)
                                {
                                    case "==":
                                        // A non-string Value fails this cast unless it came
                                        // through the Like rewrite.
                                        tmpMensagem1 = (string)val;
                                        query = query.Where(r => r.Mensagem == tmpMensagem1);
                                        break;

                                    case "!=":
                                        tmpMensagem2 = (string)val;
                                        query = query.Where(r => r.Mensagem != tmpMensagem2);
                                        break;

                                    case "Contains":
                                        tmpMensagem7 = (string)val;
                                        // Matches the text anywhere within Mensagem.
                                        query = query.Where(r => r.Mensagem.Contains(tmpMensagem7));
                                        break;

                                    case "StartsWith":
                                        tmpMensagem8 = (string)val;
                                        // Matches only at the start of Mensagem.
                                        query = query.Where(r => r.Mensagem.StartsWith(tmpMensagem8));
                                        break;

                                    case "EndsWith":
                                        tmpMensagem9 = (string)val;
                                        // Matches only at the end of Mensagem.
                                        query = query.Where(r => r.Mensagem.EndsWith(tmpMensagem9));
                                        break;
                                }
                            }
                        }
                    }

                    // Text filter for TextoComprovanteEfetivo, handled the same way as the other
                    // two text columns.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TextoComprovanteEfetivo" || e.Value.ToString() == "''")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Bounds check before reading the operator and value.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The two entries after Field must be named Operator and Value.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty value skips this condition.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Like is turned into a string-method operator before the switch.
                                if (op == "Like")
                                {
                                    var val2 = val.ToString();
                                    // Placement of % chooses the method, and all % characters are
                                    // removed from the search text.
                                    if (val2.Right(1) == "%" && val2.Left(1) == "%") { val2 = val2.Replace("%", ""); op = "Contains"; }
                                    else if (val2.Left(1) == "%") { val2 = val2.Replace("%", ""); op = "EndsWith"; }
                                    else { val2 = val2.Replace("%", ""); op = "StartsWith"; }
                                    // val becomes the cleaned string, ready for the string casts
                                    // below.
                                    val = val2;
                                }

                                // Separate captured locals per operator.
                                string tmpTextoComprovanteEfetivo1;
                                string tmpTextoComprovanteEfetivo2;
                                string tmpTextoComprovanteEfetivo7;
                                string tmpTextoComprovanteEfetivo8;
                                string tmpTextoComprovanteEfetivo9;
                                // Unhandled operators add nothing to the query.
                                switch (op)
                                {
                                    case "==":
                                        // A direct == or != requires the Value to be a string
                                        // already.
                                        tmpTextoComprovanteEfetivo1 = (string)val;
                                        query = query.Where(r => r.TextoComprovanteEfetivo == tmpTextoComprovanteEfetivo1);
                                        break;

                                    case "!=":
                                        tmpTextoComprovanteEfetivo2 = (string)val;
                                        query = query.Where(r => r.TextoComprovanteEfetivo != tmpTextoComprovanteEfetivo2);
                                        break;

                                    case "Contains":
                                        tmpTextoComprovanteEfetivo7 = (string)val;
                                        // Substring match on TextoComprovanteEfetivo.
                                        query = query.Where(r => r.TextoComprovanteEfetivo.Contains(tmpTextoComprovanteEfetivo7));
                                        break;

                                    case "StartsWith":
                                        tmpTextoComprovanteEfetivo8 = (string)val;
                                        // Prefix match on TextoComprovanteEfetivo.
                                        query = query.Where(r => r.TextoComprovanteEfetivo.StartsWith(tmpTextoComprovanteEfetivo8));
                                        break;

                                    case "EndsWith":
                                        tmpTextoComprovanteEfetivo9 = (string)val;
                                        // Suffix match on TextoComprovanteEfetivo.
                                        query = query.Where(r => r.TextoComprovanteEfetivo.EndsWith(tmpTextoComprovanteEfetivo9));
                                        break;
                                }
                            }
                        }
                    }

                    // Boolean filter for IndicaCupomValido, using the same triple layout.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaCupomValido" || e.Value.ToString() == "false")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Needs two entries after the Field entry.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Needs the Operator then Value sequence.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty value leaves IndicaCupomValido unfiltered.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Only equality and inequality make sense for a flag, so two
                                // locals suffice.
                                bool tmpIndicaCupomValido1;
                                bool tmpIndicaCupomValido2;
                                // Ordering operators such as < fall through here and add no
                                // filter.
                                switch (op)
                                {
                                    case "==":
                                        // The Value must be a boxed bool. The string "true" is not
                                        // converted and throws InvalidCastException on unboxing.
                                        tmpIndicaCupomValido1 = (bool)val;
                                        // Example: == with true keeps only rows whose
                                        // IndicaCupomValido is true.
                                        query = query.Where(r => r.IndicaCupomValido == tmpIndicaCupomValido1);
                                        break;

                                    case "!=":
                                        tmpIndicaCupomValido2 = (bool)val;
                                        // For a non-nullable bool, != true selects the same rows
                                        // as == false.
                                        query = query.Where(r => r.IndicaCupomValido != tmpIndicaCupomValido2);
                                        break;
                                }
                            }
                        }
                    }

                    // Decimal filter for FatorPontuacaoEfetivo, stacked on every filter added by
                    // the earlier blocks.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FatorPontuacaoEfetivo" || e.Value.ToString() == "0")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Ignores a Field entry too close to the end of the list.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // Requires a well-formed triple.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // An empty value leaves this column unconstrained.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Per-case captured locals, as in the other numeric blocks.
                                decimal tmpFatorPontuacaoEfetivo1;
                                decimal tmpFatorPontuacaoEfetivo2;
                                decimal tmpFatorPontuacaoEfetivo3;
                                decimal tmpFatorPontuacaoEfetivo4;
                                decimal tmpFatorPontuacaoEfetivo5;
                                decimal tmpFatorPontuacaoEfetivo6;
                                // The operator text picks one of six comparisons.
                                switch (op)
                                {
                                    case "==":
                                        // Unboxes the Value as decimal; other types throw.
                                        tmpFatorPontuacaoEfetivo1 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoEfetivo == tmpFatorPontuacaoEfetivo1);
                                        break;

                                    case "!=":
                                        tmpFatorPontuacaoEfetivo2 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoEfetivo != tmpFatorPontuacaoEfetivo2);
                                        break;

                                    case "<":
                                        tmpFatorPontuacaoEfetivo3 = (decimal)val;
                                        // Strict less-than against FatorPontuacaoEfetivo.
                                        query = query.Where(r => r.FatorPontuacaoEfetivo < tmpFatorPontuacaoEfetivo3);
                                        break;

                                    case "<=":
                                        tmpFatorPontuacaoEfetivo4 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoEfetivo <= tmpFatorPontuacaoEfetivo4);
                                        break;

                                    case ">":
                                        tmpFatorPontuacaoEfetivo5 = (decimal)val;
                                        query = query.Where(r => r.FatorPontuacaoEfetivo > tmpFatorPontuacaoEfetivo5);
                                        break;

                                    case ">=":
                                        tmpFatorPontuacaoEfetivo6 = (decimal)val;
                                        // Inclusive greater-than-or-equal against
                                        // FatorPontuacaoEfetivo.
                                        query = query.Where(r => r.FatorPontuacaoEfetivo >= tmpFatorPontuacaoEfetivo6);
                                        break;
                                }
                            }
                        }
                    }

                    // Last column handled: ValorPontuacaoEfetivo, with the same decimal pattern.
                    // After this block, the query carries every condition found for this search.
                    foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorPontuacaoEfetivo" || e.Value.ToString() == "0")))
                    {
                        var index = search.Expressions.IndexOf(expression);
                        // Same lookahead bounds check as every block above.
                        if (index + 2 < search.Expressions.Count)
                        {
                            // The operator and value entries must follow the Field entry directly.
                            if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                            {
                                var op = search.Expressions[index + 1].Value.ToString();
                                var val = search.Expressions[index + 2].Value;

                                // Skips an empty value and moves to the next matching entry.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // Separate locals per operator keep each deferred lambda bound to
                                // its own value.
                                decimal tmpValorPontuacaoEfetivo1;
                                decimal tmpValorPontuacaoEfetivo2;
                                decimal tmpValorPontuacaoEfetivo3;
                                decimal tmpValorPontuacaoEfetivo4;
                                decimal tmpValorPontuacaoEfetivo5;
                                decimal tmpValorPontuacaoEfetivo6;
                                // Operators other than the six comparisons are ignored.
                                switch (op)
                                {
                                    case "==":
                                        // The Value must be a boxed decimal for the unbox to
                                        // succeed.
                                        tmpValorPontuacaoEfetivo1 = (decimal)val;
                                        query = query.Where(r => r.ValorPontuacaoEfetivo == tmpValorPontuacaoEfetivo1);
                                        break;

                                    case "!=":
                                        tmpValorPontuacaoEfetivo2 = (decimal)val;
                                        query = query.Where(r => r.ValorPontuacaoEfetivo != tmpValorPontuacaoEfetivo2);
                                        break;

                                    case "<":
                                        tmpValorPontuacaoEfetivo3 = (decimal)val;
                                        // Example: Value 20m keeps rows below 20, so 20 is
                                        // excluded.
                                        query = query.Where(r => r.ValorPontuacaoEfetivo < tmpValorPontuacaoEfetivo3);
                                        break;

                                    case "<=":
                                        tmpValorPontuacaoEfetivo4 = (decimal)val;
                                        // Example: Value 20m keeps rows at 20 or below.
                                        query = query.Where(r => r.ValorPontuacaoEfetivo <= tmpValorPontuacaoEfetivo4);
                                        break;

                                    case ">":
                                        tmpValorPontuacaoEfetivo5 = (decimal)val;
                                        // Example: Value 20m keeps rows above 20.
                                        query = query.Where(r => r.ValorPontuacaoEfetivo > tmpValorPontuacaoEfetivo5);
                                        break;

                                    case ">=":
                                        tmpValorPontuacaoEfetivo6 = (decimal)val;
                                        // Example: Value 20m keeps rows at 20 or above.
                                        query = query.Where(r => r.ValorPontuacaoEfetivo >= tmpValorPontuacaoEfetivo6);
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
