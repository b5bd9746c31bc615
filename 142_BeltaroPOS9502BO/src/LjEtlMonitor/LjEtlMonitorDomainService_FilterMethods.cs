/*
 * Narrows a query of LjEtlMonitorDetalhes rows using search criteria that a caller passes in as
 * EntitySearch entries, as one part of the partial LjEtlMonitorDomainService class. Its single
 * private method scans every entry for that entity name. It walks each entry's flat Expressions
 * list for Field, Operator, Value triples and appends one Where condition per recognised triple to
 * the caller's query through a ref parameter. Conditions stack, so several triples combine as an
 * AND of all of them, and nothing runs against the data source here; the query stays deferred
 * until the caller enumerates it. The text columns accept equality, inequality and SQL-style Like
 * patterns, while the two int columns accept equality, inequality and the four ordering
 * comparisons.
 */
using Beltaro.POS9502.EDM;
using Beltaro.POS9502.BO.LjEtlMonitor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web.UI;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Linq = System.Linq.Dynamic;
using System.Data.Entity.SqlServer;
using System.Data.Entity;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    // Code generation, do not change
    public partial class LjEtlMonitorDomainService
    {
        #region "Business 'Filter' functions"

        /// <summary>
        /// Ignore keeps RIA Services from treating this helper as a domain operation. The caller
        /// must pass a non-null list, because Count is read at once and a null list throws. The
        /// caller's query variable is replaced in place with one Where added per matched triple. A
        /// triple whose operator has no case in its field's switch, or whose value is null or
        /// empty, leaves the query unchanged by that triple rather than raising an error.
        /// </summary>
        [IgnoreAttribute]
        private void SetLjEtlMonitorDetalhesBusinessFilter(
            ref IQueryable<LjEtlMonitorDetalhes> query,
            List<EntitySearch> entitySearchList)
        {
            // An empty list returns the query exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are ignored. Several entries for this entity are
                // all applied in list order, each adding its own conditions to the same query.
                foreach (var item in entitySearchList
                                        .Where(e => e.EntityName == "LjEtlMonitorDetalhes"))
                {
                    // Picks every Field entry naming DataHoraUltimoPing. It also picks any Field
                    // entry whose value is the literal text of two single quotes. The DescEtlTipo
                    // and Uf loops accept that same text, so one such triple is applied to all
                    // three text columns.
                    foreach (var field in item.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DataHoraUltimoPing") || (e.Value.ToString() == "''"))))
                    {
                        // The triple is found by position. IndexOf returns the first entry equal
                        // to this one under the list's equality rule, and the operator and value
                        // are read from the two slots right after it.
                        var fieldIndex = item.Expressions.IndexOf(field);
                        // Skips a Field entry that sits too near the end of the list or is not
                        // followed by Operator and then Value, so a truncated or misordered list
                        // adds no condition instead of indexing past the end. With 5 entries, a
                        // field at index 2 passes because 4 < 5, while one at index 3 fails
                        // because 5 < 5 is false.
                        if (fieldIndex + 2 < item.Expressions.Count &&
                            item.Expressions[fieldIndex + 1].Name == "Operator" &&
                            item.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            // The operator is compared as plain text, so it must match a case
                            // label exactly, for example "==" or "Like". A lower-case "like" is
                            // neither rewritten nor matched.
                            var DataHoraUltimoPingOperator = item.Expressions[fieldIndex + 1].Value.ToString();
                            // Kept untyped for now. The Like branch may swap it for the pattern
                            // with its percent signs removed, and the cast to string happens only
                            // when a case builds its condition.
                            var DataHoraUltimoPingValue = item.Expressions[fieldIndex + 2].Value;

                            // A value for which IsNullOrEmpty holds contributes no condition, so a
                            // blank criterion does not filter any rows.
                            if (!DataHoraUltimoPingValue.IsNullOrEmpty())
                            {
                                // Rewrites a Like pattern into one of the string methods that the
                                // switch below handles, chosen by where the percent signs sit.
                                if (DataHoraUltimoPingOperator == "Like")
                                {
                                    var likeValue = DataHoraUltimoPingValue.ToString();
                                    // A percent sign at both ends becomes Contains, so "%10:3%"
                                    // turns into Contains "10:3".
                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        DataHoraUltimoPingOperator = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        // A percent sign only at the start becomes EndsWith, so
                                        // "%:30" turns into EndsWith ":30".
                                        likeValue = likeValue.Replace("%", "");
                                        DataHoraUltimoPingOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other pattern, whether it has a trailing percent or
                                        // none at all, becomes StartsWith: "abc%" and "abc" both
                                        // turn into StartsWith "abc". Replace removes every
                                        // percent sign, including inner ones, so "a%b%" turns into
                                        // StartsWith "ab".
                                        likeValue = likeValue.Replace("%", "");
                                        DataHoraUltimoPingOperator = "StartsWith";
                                    }
                                    // The stripped text replaces the original value, so the switch
                                    // sees a plain string. The null-or-empty test ran before
                                    // stripping, so "%%" still adds a Contains condition with an
                                    // empty string.
                                    DataHoraUltimoPingValue = likeValue;
                                }

                                // The anonymous object holds one slot per operator, so each lambda
                                // below reads its argument as a member of a captured object. Every
                                // case reassigns it with the same member names, types and order,
                                // which keeps it the same anonymous type and lets the assignment
                                // compile. The lambda captures the variable, not its current
                                // value, so the variable must not be reassigned after a Where has
                                // used it: the deferred query reads whatever it holds when it
                                // runs.
                                var getDataHoraUltimoPingValue = new
                                {
                                    tmpDataHoraUltimoPing1 = (string)null,
                                    tmpDataHoraUltimoPing2 = (string)null,
                                    tmpDataHoraUltimoPing7 = (string)null,
                                    tmpDataHoraUltimoPing8 = (string)null,
                                    tmpDataHoraUltimoPing9 = (string)null
                                };
                                // Operators other than these five, such as "<" on this text
                                // column, match no case and add no condition.
                                switch (DataHoraUltimoPingOperator)
                                {
                                    // Equality casts the value to string. That cast throws
                                    // InvalidCastException if the Value entry holds a non-string,
                                    // such as a boxed number.
                                    case "==":
                                        getDataHoraUltimoPingValue = new
                                        {
                                            tmpDataHoraUltimoPing1 = (string)DataHoraUltimoPingValue,
                                            tmpDataHoraUltimoPing2 = (string)null,
                                            tmpDataHoraUltimoPing7 = (string)null,
                                            tmpDataHoraUltimoPing8 = (string)null,
                                            tmpDataHoraUltimoPing9 = (string)null
                                        };
                                        // Each Where builds on the query so far, so this condition
                                        // is ANDed with any added by earlier triples or loops.
                                        query = query.Where(r => r.DataHoraUltimoPing == getDataHoraUltimoPingValue.tmpDataHoraUltimoPing1);
                                        break;
                                    // Inequality keeps only rows whose column text differs from
                                    // the given value.
                                    case "!=":
                                        getDataHoraUltimoPingValue = new
                                        {
                                            tmpDataHoraUltimoPing1 = (string)null,
                                            tmpDataHoraUltimoPing2 = (string)DataHoraUltimoPingValue,
                                            tmpDataHoraUltimoPing7 = (string)null,
                                            tmpDataHoraUltimoPing8 = (string)null,
                                            tmpDataHoraUltimoPing9 = (string)null
                                        };
                                        query = query.Where(r => r.DataHoraUltimoPing != getDataHoraUltimoPingValue.tmpDataHoraUltimoPing2);
                                        break;
                                    // Reached from a Like pattern wrapped in percent signs, or
                                    // from a Contains operator sent directly.
                                    case "Contains":
                                        getDataHoraUltimoPingValue = new
                                        {
                                            tmpDataHoraUltimoPing1 = (string)null,
                                            tmpDataHoraUltimoPing2 = (string)null,
                                            tmpDataHoraUltimoPing7 = (string)DataHoraUltimoPingValue,
                                            tmpDataHoraUltimoPing8 = (string)null,
                                            tmpDataHoraUltimoPing9 = (string)null
                                        };
                                        query = query.Where(r => r.DataHoraUltimoPing.Contains(getDataHoraUltimoPingValue.tmpDataHoraUltimoPing7));
                                        break;
                                    // Reached from a Like pattern without a leading percent sign,
                                    // or from a StartsWith operator sent directly.
                                    case "StartsWith":
                                        getDataHoraUltimoPingValue = new
                                        {
                                            tmpDataHoraUltimoPing1 = (string)null,
                                            tmpDataHoraUltimoPing2 = (string)null,
                                            tmpDataHoraUltimoPing7 = (string)null,
                                            tmpDataHoraUltimoPing8 = (string)DataHoraUltimoPingValue,
                                            tmpDataHoraUltimoPing9 = (string)null
                                        };
                                        query = query.Where(r => r.DataHoraUltimoPing.StartsWith(getDataHoraUltimoPingValue.tmpDataHoraUltimoPing8));
                                        break;
                                    // Reached from a Like pattern with only a leading percent
                                    // sign, or from an EndsWith operator sent directly.
                                    case "EndsWith":
                                        getDataHoraUltimoPingValue = new
                                        {
                                            tmpDataHoraUltimoPing1 = (string)null,
                                            tmpDataHoraUltimoPing2 = (string)null,
                                            tmpDataHoraUltimoPing7 = (string)null,
                                            tmpDataHoraUltimoPing8 = (string)null,
                                            tmpDataHoraUltimoPing9 = (string)DataHoraUltimoPingValue
                                        };
                                        query = query.Where(r => r.DataHoraUltimoPing.EndsWith(getDataHoraUltimoPingValue.tmpDataHoraUltimoPing9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same steps as the DataHoraUltimoPing loop, applied to the DescEtlTipo
                    // column, and again also taking Field entries whose value is two single
                    // quotes.
                    foreach (var field in item.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DescEtlTipo") || (e.Value.ToString() == "''"))))
                    {
                        // The same positional lookup is used: the operator and value must directly
                        // follow the Field entry.
                        var fieldIndex = item.Expressions.IndexOf(field);
                        if (fieldIndex + 2 < item.Expressions.Count &&
                            item.Expressions[fieldIndex + 1].Name == "Operator" &&
                            item.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            // The operator text must match a case label exactly, or this triple
                            // adds nothing.
                            var DescEtlTipoOperator = item.Expressions[fieldIndex + 1].Value.ToString();
                            var DescEtlTipoValue = item.Expressions[fieldIndex + 2].Value;

                            // An empty or null value skips this column for this triple.
                            if (!DescEtlTipoValue.IsNullOrEmpty())
                            {
                                // A pattern such as "%x%" becomes Contains "x", "%x" becomes
                                // EndsWith "x", and "x%" or plain "x" becomes StartsWith "x".
                                if (DescEtlTipoOperator == "Like")
                                {
                                    var likeValue = DescEtlTipoValue.ToString();
                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        DescEtlTipoOperator = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        DescEtlTipoOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        DescEtlTipoOperator = "StartsWith";
                                    }
                                    // From here on the value is a string with every percent sign
                                    // removed.
                                    DescEtlTipoValue = likeValue;
                                }

                                // The slot names must stay in step with the cases below. Adding an
                                // operator means adding a slot to every initializer in this loop;
                                // otherwise the reassignments produce a different anonymous type
                                // and stop compiling.
                                var getDescEtlTipoValue = new
                                {
                                    tmpDescEtlTipo1 = (string)null,
                                    tmpDescEtlTipo2 = (string)null,
                                    tmpDescEtlTipo7 = (string)null,
                                    tmpDescEtlTipo8 = (string)null,
                                    tmpDescEtlTipo9 = (string)null
                                };
                                // There is no default case, so any other operator leaves
                                // DescEtlTipo unfiltered.
                                switch (DescEtlTipoOperator)
                                {
                                    case "==":
                                        getDescEtlTipoValue = new
                                        {
                                            tmpDescEtlTipo1 = (string)DescEtlTipoValue,
                                            tmpDescEtlTipo2 = (string)null,
                                            tmpDescEtlTipo7 = (string)null,
                                            tmpDescEtlTipo8 = (string)null,
                                            tmpDescEtlTipo9 = (string)null
                                        };
                                        // Equality on DescEtlTipo. The string cast needs the Value
                                        // entry to hold text.
                                        query = query.Where(r => r.DescEtlTipo == getDescEtlTipoValue.tmpDescEtlTipo1);
                                        break;
                                    case "!=":
                                        getDescEtlTipoValue = new
                                        {
                                            tmpDescEtlTipo1 = (string)null,
                                            tmpDescEtlTipo2 = (string)DescEtlTipoValue,
                                            tmpDescEtlTipo7 = (string)null,
                                            tmpDescEtlTipo8 = (string)null,
                                            tmpDescEtlTipo9 = (string)null
                                        };
                                        // Keeps rows whose DescEtlTipo differs from the given
                                        // text.
                                        query = query.Where(r => r.DescEtlTipo != getDescEtlTipoValue.tmpDescEtlTipo2);
                                        break;
                                    case "Contains":
                                        getDescEtlTipoValue = new
                                        {
                                            tmpDescEtlTipo1 = (string)null,
                                            tmpDescEtlTipo2 = (string)null,
                                            tmpDescEtlTipo7 = (string)DescEtlTipoValue,
                                            tmpDescEtlTipo8 = (string)null,
                                            tmpDescEtlTipo9 = (string)null
                                        };
                                        // Substring match, reached from a "%x%" Like pattern or a
                                        // direct Contains operator.
                                        query = query.Where(r => r.DescEtlTipo.Contains(getDescEtlTipoValue.tmpDescEtlTipo7));
                                        break;
                                    case "StartsWith":
                                        getDescEtlTipoValue = new
                                        {
                                            tmpDescEtlTipo1 = (string)null,
                                            tmpDescEtlTipo2 = (string)null,
                                            tmpDescEtlTipo7 = (string)null,
                                            tmpDescEtlTipo8 = (string)DescEtlTipoValue,
                                            tmpDescEtlTipo9 = (string)null
                                        };
                                        // Prefix match, reached from an "x%" or "x" Like pattern
                                        // or a direct StartsWith operator.
                                        query = query.Where(r => r.DescEtlTipo.StartsWith(getDescEtlTipoValue.tmpDescEtlTipo8));
                                        break;
                                    case "EndsWith":
                                        getDescEtlTipoValue = new
                                        {
                                            tmpDescEtlTipo1 = (string)null,
                                            tmpDescEtlTipo2 = (string)null,
                                            tmpDescEtlTipo7 = (string)null,
                                            tmpDescEtlTipo8 = (string)null,
                                            tmpDescEtlTipo9 = (string)DescEtlTipoValue
                                        };
                                        // Suffix match, reached from a "%x" Like pattern or a
                                        // direct EndsWith operator.
                                        query = query.Where(r => r.DescEtlTipo.EndsWith(getDescEtlTipoValue.tmpDescEtlTipo9));
                                        break;
                                }
                            }
                        }
                    }
                    // Integer column. Matches Field entries naming DiaId and also those whose
                    // value is the text "0". The Empresa loop uses the same "0" test, so one such
                    // triple is applied to both integer columns.
                    foreach (var field in item.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "DiaId") || (e.Value.ToString() == "0"))))
                    {
                        // The Operator and Value entries must again sit directly after the Field
                        // entry.
                        var fieldIndex = item.Expressions.IndexOf(field);
                        if (fieldIndex + 2 < item.Expressions.Count &&
                            item.Expressions[fieldIndex + 1].Name == "Operator" &&
                            item.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            var DiaIdOperator = item.Expressions[fieldIndex + 1].Value.ToString();
                            // Each case unboxes this value with (int). That throws
                            // InvalidCastException when the entry holds a string such as "5" or a
                            // boxed long, so callers must send an int.
                            var DiaIdValue = item.Expressions[fieldIndex + 2].Value;

                            // Only the null-or-empty check runs before the cast. Like patterns are
                            // not rewritten for this column, so a Like operator matches no case.
                            if (!DiaIdValue.IsNullOrEmpty())
                            {
                                // The slots start at 0 rather than null because int cannot be
                                // null. Here 0 is only a placeholder: each lambda reads just the
                                // slot its own case filled.
                                var getDiaIdValue = new
                                {
                                    tmpDiaId1 = 0,
                                    tmpDiaId2 = 0,
                                    tmpDiaId3 = 0,
                                    tmpDiaId4 = 0,
                                    tmpDiaId5 = 0,
                                    tmpDiaId6 = 0
                                };
                                // Six comparison operators are handled; Like, Contains and any
                                // other text fall through and add nothing.
                                switch (DiaIdOperator)
                                {
                                    // With a value of 5, this keeps rows whose DiaId is exactly 5.
                                    case "==":
                                        getDiaIdValue = new
                                        {
                                            tmpDiaId1 = (int)DiaIdValue,
                                            tmpDiaId2 = 0,
                                            tmpDiaId3 = 0,
                                            tmpDiaId4 = 0,
                                            tmpDiaId5 = 0,
                                            tmpDiaId6 = 0
                                        };
                                        query = query.Where(r => r.DiaId == getDiaIdValue.tmpDiaId1);
                                        break;
                                    // With a value of 5, this keeps every row whose DiaId is not
                                    // 5.
                                    case "!=":
                                        getDiaIdValue = new
                                        {
                                            tmpDiaId1 = 0,
                                            tmpDiaId2 = (int)DiaIdValue,
                                            tmpDiaId3 = 0,
                                            tmpDiaId4 = 0,
                                            tmpDiaId5 = 0,
                                            tmpDiaId6 = 0
                                        };
                                        query = query.Where(r => r.DiaId != getDiaIdValue.tmpDiaId2);
                                        break;
                                    // Strict less-than: a value of 5 keeps DiaId 4 and below.
                                    case "<":
                                        getDiaIdValue = new
                                        {
                                            tmpDiaId1 = 0,
                                            tmpDiaId2 = 0,
                                            tmpDiaId3 = (int)DiaIdValue,
                                            tmpDiaId4 = 0,
                                            tmpDiaId5 = 0,
                                            tmpDiaId6 = 0
                                        };
                                        query = query.Where(r => r.DiaId < getDiaIdValue.tmpDiaId3);
                                        break;
                                    // Inclusive: a value of 5 keeps DiaId 5 and below.
                                    case "<=":
                                        getDiaIdValue = new
                                        {
                                            tmpDiaId1 = 0,
                                            tmpDiaId2 = 0,
                                            tmpDiaId3 = 0,
                                            tmpDiaId4 = (int)DiaIdValue,
                                            tmpDiaId5 = 0,
                                            tmpDiaId6 = 0
                                        };
                                        query = query.Where(r => r.DiaId <= getDiaIdValue.tmpDiaId4);
                                        break;
                                    // Strict greater-than: a value of 5 keeps DiaId 6 and above.
                                    case ">":
                                        getDiaIdValue = new
                                        {
                                            tmpDiaId1 = 0,
                                            tmpDiaId2 = 0,
                                            tmpDiaId3 = 0,
                                            tmpDiaId4 = 0,
                                            tmpDiaId5 = (int)DiaIdValue,
                                            tmpDiaId6 = 0
                                        };
                                        query = query.Where(r => r.DiaId > getDiaIdValue.tmpDiaId5);
                                        break;
                                    // Inclusive: a value of 5 keeps DiaId 5 and above. A ">="
                                    // triple and a "<=" triple on this field give a closed range,
                                    // because both Where calls stack.
                                    case ">=":
                                        getDiaIdValue = new
                                        {
                                            tmpDiaId1 = 0,
                                            tmpDiaId2 = 0,
                                            tmpDiaId3 = 0,
                                            tmpDiaId4 = 0,
                                            tmpDiaId5 = 0,
                                            tmpDiaId6 = (int)DiaIdValue
                                        };
                                        query = query.Where(r => r.DiaId >= getDiaIdValue.tmpDiaId6);
                                        break;
                                }
                            }
                        }
                    }
                    // Same integer handling as DiaId, applied to the Empresa column, including the
                    // match on Field entries whose value is the text "0".
                    foreach (var field in item.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "Empresa") || (e.Value.ToString() == "0"))))
                    {
                        var fieldIndex = item.Expressions.IndexOf(field);
                        // A Field entry without Operator and Value right after it is skipped.
                        if (fieldIndex + 2 < item.Expressions.Count &&
                            item.Expressions[fieldIndex + 1].Name == "Operator" &&
                            item.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            var EmpresaOperator = item.Expressions[fieldIndex + 1].Value.ToString();
                            // The value must be a boxed int for the unboxing casts below to
                            // succeed.
                            var EmpresaValue = item.Expressions[fieldIndex + 2].Value;

                            if (!EmpresaValue.IsNullOrEmpty())
                            {
                                // Placeholder zeros, for the same reason as in the DiaId loop: int
                                // slots cannot be null.
                                var getEmpresaValue = new
                                {
                                    tmpEmpresa1 = 0,
                                    tmpEmpresa2 = 0,
                                    tmpEmpresa3 = 0,
                                    tmpEmpresa4 = 0,
                                    tmpEmpresa5 = 0,
                                    tmpEmpresa6 = 0
                                };
                                // Any operator outside the six comparisons adds no condition on
                                // Empresa.
                                switch (EmpresaOperator)
                                {
                                    case "==":
                                        getEmpresaValue = new
                                        {
                                            tmpEmpresa1 = (int)EmpresaValue,
                                            tmpEmpresa2 = 0,
                                            tmpEmpresa3 = 0,
                                            tmpEmpresa4 = 0,
                                            tmpEmpresa5 = 0,
                                            tmpEmpresa6 = 0
                                        };
                                        // With a value of 3, this keeps rows whose Empresa is 3.
                                        query = query.Where(r => r.Empresa == getEmpresaValue.tmpEmpresa1);
                                        break;
                                    case "!=":
                                        getEmpresaValue = new
                                        {
                                            tmpEmpresa1 = 0,
                                            tmpEmpresa2 = (int)EmpresaValue,
                                            tmpEmpresa3 = 0,
                                            tmpEmpresa4 = 0,
                                            tmpEmpresa5 = 0,
                                            tmpEmpresa6 = 0
                                        };
                                        // With a value of 3, this keeps rows whose Empresa is
                                        // anything but 3.
                                        query = query.Where(r => r.Empresa != getEmpresaValue.tmpEmpresa2);
                                        break;
                                    case "<":
                                        getEmpresaValue = new
                                        {
                                            tmpEmpresa1 = 0,
                                            tmpEmpresa2 = 0,
                                            tmpEmpresa3 = (int)EmpresaValue,
                                            tmpEmpresa4 = 0,
                                            tmpEmpresa5 = 0,
                                            tmpEmpresa6 = 0
                                        };
                                        // Strict: a value of 3 keeps Empresa 2 and below.
                                        query = query.Where(r => r.Empresa < getEmpresaValue.tmpEmpresa3);
                                        break;
                                    case "<=":
                                        getEmpresaValue = new
                                        {
                                            tmpEmpresa1 = 0,
                                            tmpEmpresa2 = 0,
                                            tmpEmpresa3 = 0,
                                            tmpEmpresa4 = (int)EmpresaValue,
                                            tmpEmpresa5 = 0,
                                            tmpEmpresa6 = 0
                                        };
                                        // Inclusive: a value of 3 keeps Empresa 3 and below.
                                        query = query.Where(r => r.Empresa <= getEmpresaValue.tmpEmpresa4);
                                        break;
                                    case ">":
                                        getEmpresaValue = new
                                        {
                                            tmpEmpresa1 = 0,
                                            tmpEmpresa2 = 0,
                                            tmpEmpresa3 = 0,
                                            tmpEmpresa4 = 0,
                                            tmpEmpresa5 = (int)EmpresaValue,
                                            tmpEmpresa6 = 0
                                        };
                                        // Strict: a value of 3 keeps Empresa 4 and above.
                                        query = query.Where(r => r.Empresa > getEmpresaValue.tmpEmpresa5);
                                        break;
                                    case ">=":
                                        getEmpresaValue = new
                                        {
                                            tmpEmpresa1 = 0,
                                            tmpEmpresa2 = 0,
                                            tmpEmpresa3 = 0,
                                            tmpEmpresa4 = 0,
                                            tmpEmpresa5 = 0,
                                            tmpEmpresa6 = (int)EmpresaValue
                                        };
                                        // Inclusive: a value of 3 keeps Empresa 3 and above.
                                        query = query.Where(r => r.Empresa >= getEmpresaValue.tmpEmpresa6);
                                        break;
                                }
                            }
                        }
                    }
                    // The last text column, handled like DataHoraUltimoPing and DescEtlTipo,
                    // including the Like rewrite and the match on Field entries whose value is two
                    // single quotes.
                    foreach (var field in item.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "Uf") || (e.Value.ToString() == "''"))))
                    {
                        var fieldIndex = item.Expressions.IndexOf(field);
                        if (fieldIndex + 2 < item.Expressions.Count &&
                            item.Expressions[fieldIndex + 1].Name == "Operator" &&
                            item.Expressions[fieldIndex + 2].Name == "Value")
                        {
                            // The operator text must match a case label exactly.
                            var UfOperator = item.Expressions[fieldIndex + 1].Value.ToString();
                            var UfValue = item.Expressions[fieldIndex + 2].Value;

                            // A null or empty value adds no condition on Uf.
                            if (!UfValue.IsNullOrEmpty())
                            {
                                // The percent-sign rules are the same as for the other text
                                // columns: both ends give Contains, a leading sign gives EndsWith,
                                // and anything else gives StartsWith.
                                if (UfOperator == "Like")
                                {
                                    var likeValue = UfValue.ToString();
                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        UfOperator = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        UfOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        UfOperator = "StartsWith";
                                    }
                                    // Every percent sign has been removed by this point, including
                                    // any in the middle of the pattern.
                                    UfValue = likeValue;
                                }

                                // One slot per operator, kept the same shape in every initializer
                                // of this loop so the reassignments compile.
                                var getUfValue = new
                                {
                                    tmpUf1 = (string)null,
                                    tmpUf2 = (string)null,
                                    tmpUf7 = (string)null,
                                    tmpUf8 = (string)null,
                                    tmpUf9 = (string)null
                                };
                                // No default case, so an operator missing from this list leaves Uf
                                // unfiltered.
                                switch (UfOperator)
                                {
                                    case "==":
                                        getUfValue = new
                                        {
                                            tmpUf1 = (string)UfValue,
                                            tmpUf2 = (string)null,
                                            tmpUf7 = (string)null,
                                            tmpUf8 = (string)null,
                                            tmpUf9 = (string)null
                                        };
                                        // Exact match on Uf. The cast requires the Value entry to
                                        // hold a string.
                                        query = query.Where(r => r.Uf == getUfValue.tmpUf1);
                                        break;
                                    case "!=":
                                        getUfValue = new
                                        {
                                            tmpUf1 = (string)null,
                                            tmpUf2 = (string)UfValue,
                                            tmpUf7 = (string)null,
                                            tmpUf8 = (string)null,
                                            tmpUf9 = (string)null
                                        };
                                        // Keeps rows whose Uf differs from the given text.
                                        query = query.Where(r => r.Uf != getUfValue.tmpUf2);
                                        break;
                                    case "Contains":
                                        getUfValue = new
                                        {
                                            tmpUf1 = (string)null,
                                            tmpUf2 = (string)null,
                                            tmpUf7 = (string)UfValue,
                                            tmpUf8 = (string)null,
                                            tmpUf9 = (string)null
                                        };
                                        // Substring match, reached from a "%x%" pattern or a
                                        // direct Contains operator.
                                        query = query.Where(r => r.Uf.Contains(getUfValue.tmpUf7));
                                        break;
                                    case "StartsWith":
                                        getUfValue = new
                                        {
                                            tmpUf1 = (string)null,
                                            tmpUf2 = (string)null,
                                            tmpUf7 = (string)null,
                                            tmpUf8 = (string)UfValue,
                                            tmpUf9 = (string)null
                                        };
                                        // Prefix match, reached from an "x%" or "x" pattern or a
                                        // direct StartsWith operator.
                                        query = query.Where(r => r.Uf.StartsWith(getUfValue.tmpUf8));
                                        break;
                                    case "EndsWith":
                                        getUfValue = new
                                        {
                                            tmpUf1 = (string)null,
                                            tmpUf2 = (string)null,
                                            tmpUf7 = (string)null,
                                            tmpUf8 = (string)null,
                                            tmpUf9 = (string)UfValue
                                        };
                                        // Suffix match, reached from a "%x" pattern or a direct
                                        // EndsWith operator. It is the last condition this method
                                        // can add before the caller's query is left in its final
                                        // form.
                                        query = query.Where(r => r.Uf.EndsWith(getUfValue.tmpUf9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
