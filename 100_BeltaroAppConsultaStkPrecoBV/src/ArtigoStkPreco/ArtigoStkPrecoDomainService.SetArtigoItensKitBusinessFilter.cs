/*
 * Narrows an IQueryable of ArtigoItensKit rows using a flat list of search expressions that
 * arrives with a request. The one private method walks each EntitySearch aimed at ArtigoItensKit.
 * For each supported property it looks for a Field entry naming that property, followed at once by
 * an Operator entry and then a Value entry. Each recognised triple adds one Where clause to the
 * query passed by reference, so all filters combine with AND and the caller gets the narrowed
 * query back. Text properties also accept a Like operator, whose percent signs pick Contains,
 * StartsWith or EndsWith; numeric properties accept ordering comparisons, and boolean ones only ==
 * and !=.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewArtigoStkPrecoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoStkPrecoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// The Ignore attribute tells WCF RIA Services not to treat this method as a domain
        /// operation. The query is taken by ref and reassigned after each match. IQueryable.Where
        /// only composes an expression, so nothing runs against the data here; the filters take
        /// effect when the caller enumerates the query. The list must not be null, because its
        /// Count is read first. Search entries for other entities, and Field entries naming
        /// properties this method does not list, are left untouched and add no filter.
        /// </summary>
        [Ignore]
        private void SetArtigoItensKitBusinessFilter(ref IQueryable<ArtigoItensKit> query, List<EntitySearch> entitySearchList)
        {
            // An empty list skips all the work and leaves query exactly as the caller passed it
            // in. The foreach below would do nothing for an empty list anyway, so this test only
            // avoids the enumeration. A null list throws NullReferenceException on this line.
            if (entitySearchList.Count > 0)
            {
                // Scratch variables shared by every field block below. Each block assigns i,
                // _operator and _value before it reads them, so nothing left over from one Field
                // entry can leak into the filter built for the next.
                int i; 
                string _operator;
                // _value is declared at method scope, outside every loop, so a lambda that
                // captured it directly would read whatever it held last when the query is finally
                // enumerated. That is why every switch case below copies it into a local of its
                // own before building the lambda.
                object _value;
                // Only search entries whose EntityName equals ArtigoItensKit exactly, compared
                // with case-sensitive string equality, are used. If the list holds several such
                // entries, each is processed in turn and all their filters stack on the same
                // query, so two entries restricting the same property must both hold rather than
                // offering alternatives.
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "ArtigoItensKit"))
                {
                	// Holds the Like pattern while its percent signs are inspected and removed.
                	// Only the text-field blocks use it; the numeric and boolean blocks never
                	// touch it.
                	string value;
                	// A Field entry can name the property by its property name or by its
                	// column-style name, and both spellings pick the same filter. The Name test
                	// comes first so Value.ToString() runs only on Field entries; a Field entry
                	// with a null Value throws NullReferenceException here. Several Field entries
                	// for CodArtigo are all honoured, one Where each.
                	foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodArtigo" || e.Value.ToString() == "POS_PRECO_ESTOQUE.COD_ARTIGO")))
                	{
                		// IndexOf gives the first position of this Field entry in the list. The
                		// Operator and Value that belong to it are read from the next two
                		// positions, so the triple must be stored in consecutive slots.
                		i = es.Expressions.IndexOf(ese);
                        // Guards the two-slot look-ahead. With Count 5 and the Field at index 2, i
                        // + 2 is 4, which is below 5, so the triple fits. A Field at index 3 gives
                        // 5, which is not below 5, so that incomplete triple is skipped without an
                        // error and adds no filter.
                        if (i + 2 < es.Expressions.Count)
                        {
                            // The two entries after the Field must be named Operator and Value, in
                            // that order. Any other layout, such as Value before Operator or
                            // another Field in between, means this Field entry adds no filter. The
                            // scan then moves on to the next matching Field entry.
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                // The operator text comes through ToString and is matched exactly
                                // against the case labels below, so spelling and case matter:
                                // "like" or "LIKE" would match nothing and be ignored. A null
                                // Value on the Operator entry throws NullReferenceException here.
                                _operator = es.Expressions[i + 1].Value.ToString();
                                // _value keeps the raw object from the request. Its run-time type
                                // has to suit the cast used in the chosen case below, because none
                                // of the cases convert between types.
                                _value = es.Expressions[i + 2].Value;
                                // Values that IsNullOrEmpty reports as empty produce no filter at
                                // all. continue moves on to the next Field entry for the same
                                // property rather than ending the whole search. Because of this
                                // check, the comparison values captured below are never null, so
                                // no case compares a property against null.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                // Like patterns are rewritten into one of the three string methods
                                // before the switch, so the switch never sees Like itself. Only
                                // the first and last characters of the pattern decide which method
                                // is used; percent signs anywhere else are simply removed.
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    // A percent sign at both ends means a substring match: "%ABC%"
                                    // becomes Contains("ABC"). A lone "%" also lands here when
                                    // Right(1) and Left(1) both give "%"; it leaves an empty
                                    // string, and String.Contains returns true for an empty
                                    // argument.
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        // Replace removes every percent sign, not just the outer
                                        // ones. "%A%B%" turns into "AB", so inner wildcards act as
                                        // if the pattern had no gap there.
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        // Only a leading percent sign: "%123" becomes
                                        // EndsWith("123"), keeping codes whose last three
                                        // characters are 123.
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Anything else, whether it has a trailing percent sign or
                                        // none at all, becomes a prefix match: "123%" and "123"
                                        // both give StartsWith("123"). A pattern with a percent
                                        // sign only in the middle, such as "12%3", also ends up
                                        // here and searches for the prefix "123".
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The stripped text replaces the raw value, so the string
                                    // cases below receive the cleaned pattern and the new operator
                                    // name together.
                                    _value = value;
                                }
                                // Operators without a case label, such as < or > on this text
                                // field, fall through: the switch has no default branch, so they
                                // add nothing and raise no error. A client can also send Contains,
                                // StartsWith or EndsWith directly; those reach their cases with
                                // the value unchanged, percent signs included.
                                switch (_operator)
                                {
                                    case "==":
                                        // The direct cast needs _value to hold a string at run
                                        // time; a boxed number sent for this text field would
                                        // throw InvalidCastException. The local is declared inside
                                        // the loop body, so each Where lambda captures a separate
                                        // variable with this entry's value instead of sharing the
                                        // method-level _value.
                                        string tmpCodArtigo1 = (string)_value;
                                        // Where on IQueryable returns a new query with the
                                        // predicate added to its expression tree, leaving the old
                                        // one unchanged. Reassigning query is what makes the
                                        // filter take effect for the caller through the ref
                                        // parameter.
                                        query = query.Where(r => r.CodArtigo == tmpCodArtigo1);
                                        break;
                                    case "!=":
                                        string tmpCodArtigo2 = (string)_value;
                                        // Keeps the rows whose CodArtigo differs from the given
                                        // text. How rows with a null CodArtigo come out depends on
                                        // the query provider that finally runs the expression
                                        // tree.
                                        query = query.Where(r => r.CodArtigo != tmpCodArtigo2);
                                        break;
                                    case "Contains":
                                        string tmpCodArtigo7 = (string)_value;
                                        // Contains, StartsWith and EndsWith appear here as String
                                        // methods inside the expression tree. The provider that
                                        // runs the query decides how they are translated and
                                        // whether the match ignores case.
                                        query = query.Where(r => r.CodArtigo.Contains(tmpCodArtigo7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodArtigo8 = (string)_value;
                                        // A StartsWith filter can come from a Like pattern with no
                                        // percent sign, a Like pattern with only a trailing one,
                                        // or a StartsWith operator sent directly.
                                        query = query.Where(r => r.CodArtigo.StartsWith(tmpCodArtigo8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodArtigo9 = (string)_value;
                                        // An EndsWith filter comes from a Like pattern that begins
                                        // with a percent sign but does not end with one, or from
                                        // an EndsWith operator sent directly.
                                        query = query.Where(r => r.CodArtigo.EndsWith(tmpCodArtigo9));
                                        break;

                                }
                            }
                        }
                	}
// CodigoBarra gets the same triple handling as CodArtigo and also answers to its column-style
// name. Like patterns are rewritten the same way, so Like with "%789" keeps rows whose CodigoBarra
// ends in 789. Each matching Field entry is handled on its own, so two CodigoBarra triples add two
// Where clauses that must both hold.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoBarra" || e.Value.ToString() == "POS_PRECO_ESTOQUE.CODIGO_BARRA")))
                	{
                		// Every field block rescans the whole expression list from the start. The
                		// place of a CodigoBarra triple among the other fields therefore does not
                		// change which filters are added; only their order inside the query
                		// differs, and that order does not affect an AND result.
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // An empty value for this field adds no CodigoBarra restriction at
                                // all; the other fields in the same search are still applied.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // After Like rewriting the value is always a string, but
                                        // an == triple whose Value is a number would fail this
                                        // cast, because no conversion is tried.
                                        string tmpCodigoBarra1 = (string)_value;
                                        query = query.Where(r => r.CodigoBarra == tmpCodigoBarra1);
                                        break;
                                    case "!=":
                                        string tmpCodigoBarra2 = (string)_value;
                                        // != keeps every row whose barcode text differs, so a
                                        // single != triple usually leaves most rows in place; it
                                        // is often combined with other triples in the same search.
                                        query = query.Where(r => r.CodigoBarra != tmpCodigoBarra2);
                                        break;
                                    case "Contains":
                                        string tmpCodigoBarra7 = (string)_value;
                                        query = query.Where(r => r.CodigoBarra.Contains(tmpCodigoBarra7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoBarra8 = (string)_value;
                                        query = query.Where(r => r.CodigoBarra.StartsWith(tmpCodigoBarra8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoBarra9 = (string)_value;
                                        query = query.Where(r => r.CodigoBarra.EndsWith(tmpCodigoBarra9));
                                        break;

                                }
                            }
                        }
                	}
// CodigoTabPreco is handled as text, with equality, inequality and the three pattern cases.
// Ordering operators such as >= have no case here and are ignored, even when the stored codes look
// like numbers. Example: Like with "01%" becomes StartsWith("01").
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoTabPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // Exact match between strings, so "1" and "01" are
                                        // different codes here even if both look like the same
                                        // number.
                                        string tmpCodigoTabPreco1 = (string)_value;
                                        query = query.Where(r => r.CodigoTabPreco == tmpCodigoTabPreco1);
                                        break;
                                    case "!=":
                                        string tmpCodigoTabPreco2 = (string)_value;
                                        query = query.Where(r => r.CodigoTabPreco != tmpCodigoTabPreco2);
                                        break;
                                    case "Contains":
                                        string tmpCodigoTabPreco7 = (string)_value;
                                        // Contains arises from a Like pattern wrapped in percent
                                        // signs, for example "%5%" becoming Contains("5"), which
                                        // keeps every code that has a 5 anywhere in it.
                                        query = query.Where(r => r.CodigoTabPreco.Contains(tmpCodigoTabPreco7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodigoTabPreco8 = (string)_value;
                                        query = query.Where(r => r.CodigoTabPreco.StartsWith(tmpCodigoTabPreco8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodigoTabPreco9 = (string)_value;
                                        query = query.Where(r => r.CodigoTabPreco.EndsWith(tmpCodigoTabPreco9));
                                        break;

                                }
                            }
                        }
                	}
// CodSku is handled like the other text fields. A triple Field CodSku, Operator !=, Value "X"
// keeps every row whose CodSku is not "X"; Like with "%X%" keeps rows containing X anywhere in the
// code.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "POS_PRECO_ESTOQUE.COD_SKU")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // Skipping an empty value here only drops the CodSku triple; the
                                // loop carries on with any further CodSku Field entries in the
                                // same search.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast needs a string; a boxed integer SKU code would
                                        // throw InvalidCastException instead of being compared as
                                        // text.
                                        string tmpCodSku1 = (string)_value;
                                        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;
                                    case "!=":
                                        string tmpCodSku2 = (string)_value;
                                        query = query.Where(r => r.CodSku != tmpCodSku2);
                                        break;
                                    case "Contains":
                                        string tmpCodSku7 = (string)_value;
                                        // Contains on CodSku is reached only through Like with
                                        // percent signs at both ends or through a Contains
                                        // operator sent directly.
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;
                                    case "StartsWith":
                                        string tmpCodSku8 = (string)_value;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;
                                    case "EndsWith":
                                        string tmpCodSku9 = (string)_value;
                                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                        break;

                                }
                            }
                        }
                	}
// ComEstoque is matched by its property name or by the full text of a conditional expression sent
// as the Field value. That text must be identical, double spaces included, because the test is
// plain string equality. Only == and != are supported and there is no Like rewriting, so a Like
// triple on this field adds nothing.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ComEstoque" || e.Value.ToString() == "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                // With no pattern step, the operator text goes straight to a
                                // switch with two cases; <, >, Contains and Like all fall through
                                // without adding a filter.
                                switch (_operator)
                                {
                                    case "==":
                                        // Unboxing with (bool) requires a boxed bool. A string
                                        // such as "true" or a number such as 1 throws
                                        // InvalidCastException instead of being converted.
                                        bool tmpComEstoque1 = (bool)_value;
                                        query = query.Where(r => r.ComEstoque == tmpComEstoque1);
                                        break;
                                    case "!=":
                                        // Using != with true picks the same rows as == with false
                                        // whenever ComEstoque holds only true or false, so either
                                        // form can express the negative filter.
                                        bool tmpComEstoque2 = (bool)_value;
                                        query = query.Where(r => r.ComEstoque != tmpComEstoque2);
                                        break;

                                }
                            }
                        }
                	}
// CorProduto follows the text-field pattern: exact ==, !=, and Like rewritten to Contains,
// StartsWith or EndsWith. Example: Like with "AZ%" becomes StartsWith("AZ"), and Like with "%AZ"
// becomes EndsWith("AZ").
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CorProduto" || e.Value.ToString() == "POS_PRECO_ESTOQUE.COR_PRODUTO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                // The rewriting runs before the switch, so by the time the cases
                                // are reached _operator is one of the three method names and
                                // _value is the pattern without percent signs.
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // Equality compares the whole stored colour text, so a
                                        // partial value only matches through Like or Contains.
                                        string tmpCorProduto1 = (string)_value;
                                        query = query.Where(r => r.CorProduto == tmpCorProduto1);
                                        break;
                                    case "!=":
                                        string tmpCorProduto2 = (string)_value;
                                        query = query.Where(r => r.CorProduto != tmpCorProduto2);
                                        break;
                                    case "Contains":
                                        string tmpCorProduto7 = (string)_value;
                                        query = query.Where(r => r.CorProduto.Contains(tmpCorProduto7));
                                        break;
                                    case "StartsWith":
                                        string tmpCorProduto8 = (string)_value;
                                        query = query.Where(r => r.CorProduto.StartsWith(tmpCorProduto8));
                                        break;
                                    case "EndsWith":
                                        string tmpCorProduto9 = (string)_value;
                                        query = query.Where(r => r.CorProduto.EndsWith(tmpCorProduto9));
                                        break;

                                }
                            }
                        }
                	}
// DescArtigo is handled as text. Like with "%ABC%" becomes Contains("ABC"), keeping each row whose
// DescArtigo has ABC anywhere in it; how case is treated depends on the query provider.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigo" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // A blank description search adds nothing, so the result is then
                                // limited only by the other fields present in the same search.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // Exact equality needs the full stored DescArtigo; any
                                        // extra or missing character excludes the row.
                                        string tmpDescArtigo1 = (string)_value;
                                        query = query.Where(r => r.DescArtigo == tmpDescArtigo1);
                                        break;
                                    case "!=":
                                        string tmpDescArtigo2 = (string)_value;
                                        query = query.Where(r => r.DescArtigo != tmpDescArtigo2);
                                        break;
                                    case "Contains":
                                        string tmpDescArtigo7 = (string)_value;
                                        // The captured local, not _value, goes into the lambda, so
                                        // later loop iterations that reassign _value cannot change
                                        // this Contains filter before the query runs.
                                        query = query.Where(r => r.DescArtigo.Contains(tmpDescArtigo7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescArtigo8 = (string)_value;
                                        query = query.Where(r => r.DescArtigo.StartsWith(tmpDescArtigo8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescArtigo9 = (string)_value;
                                        query = query.Where(r => r.DescArtigo.EndsWith(tmpDescArtigo9));
                                        break;

                                }
                            }
                        }
                	}
// The five DescArtigoVarianteValor properties, numbered 01 to 05, each get an identical text
// block; this one answers to DescArtigoVarianteValor01 or its column-style name. Filters on
// different numbered properties are independent, so a search on 01 and 02 together requires both
// to match on the same row.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor01" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // An empty value skips only this triple; other
                                // DescArtigoVarianteValor01 triples later in the list are still
                                // examined.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // Equality compares the whole stored text; for partial
                                        // matches use Like with percent signs.
                                        string tmpDescArtigoVarianteValor011 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor01 == tmpDescArtigoVarianteValor011);
                                        break;
                                    case "!=":
                                        string tmpDescArtigoVarianteValor012 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor01 != tmpDescArtigoVarianteValor012);
                                        break;
                                    case "Contains":
                                        string tmpDescArtigoVarianteValor017 = (string)_value;
                                        // Contains here checks DescArtigoVarianteValor01 only; the
                                        // other numbered properties are filtered only when they
                                        // have triples of their own.
                                        query = query.Where(r => r.DescArtigoVarianteValor01.Contains(tmpDescArtigoVarianteValor017));
                                        break;
                                    case "StartsWith":
                                        string tmpDescArtigoVarianteValor018 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor01.StartsWith(tmpDescArtigoVarianteValor018));
                                        break;
                                    case "EndsWith":
                                        string tmpDescArtigoVarianteValor019 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor01.EndsWith(tmpDescArtigoVarianteValor019));
                                        break;

                                }
                            }
                        }
                	}
// DescArtigoVarianteValor02 is handled exactly like 01 but against its own property and its own
// column-style name. A Like value of "%M" becomes EndsWith("M") on DescArtigoVarianteValor02
// alone.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor02" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast requires a string. After Like rewriting that
                                        // always holds, but an ==, != or direct method triple must
                                        // carry text in its Value entry.
                                        string tmpDescArtigoVarianteValor021 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor02 == tmpDescArtigoVarianteValor021);
                                        break;
                                    case "!=":
                                        string tmpDescArtigoVarianteValor022 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor02 != tmpDescArtigoVarianteValor022);
                                        break;
                                    case "Contains":
                                        string tmpDescArtigoVarianteValor027 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor02.Contains(tmpDescArtigoVarianteValor027));
                                        break;
                                    case "StartsWith":
                                        string tmpDescArtigoVarianteValor028 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor02.StartsWith(tmpDescArtigoVarianteValor028));
                                        break;
                                    case "EndsWith":
                                        string tmpDescArtigoVarianteValor029 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor02.EndsWith(tmpDescArtigoVarianteValor029));
                                        break;

                                }
                            }
                        }
                	}
// DescArtigoVarianteValor03 uses the same text handling. Its Field entry must name this property
// or its column-style name exactly, because the comparison is case-sensitive string equality.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor03" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // Values reported as empty are skipped here before any cast, so
                                // the string casts below never receive null.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // Each case declares its own captured local. If two
                                        // DescArtigoVarianteValor03 triples appear, each Where
                                        // keeps the value from its own triple rather than the last
                                        // one read.
                                        string tmpDescArtigoVarianteValor031 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor03 == tmpDescArtigoVarianteValor031);
                                        break;
                                    case "!=":
                                        string tmpDescArtigoVarianteValor032 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor03 != tmpDescArtigoVarianteValor032);
                                        break;
                                    case "Contains":
                                        string tmpDescArtigoVarianteValor037 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor03.Contains(tmpDescArtigoVarianteValor037));
                                        break;
                                    case "StartsWith":
                                        string tmpDescArtigoVarianteValor038 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor03.StartsWith(tmpDescArtigoVarianteValor038));
                                        break;
                                    case "EndsWith":
                                        string tmpDescArtigoVarianteValor039 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor03.EndsWith(tmpDescArtigoVarianteValor039));
                                        break;

                                }
                            }
                        }
                	}
// DescArtigoVarianteValor04 gets the same text handling. Two triples such as Like "A%" and Like
// "%Z" stack into StartsWith("A") and EndsWith("Z"), so only values that begin with A and end with
// Z remain.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor04" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                // Only ==, !=, Contains, StartsWith and EndsWith have cases; any
                                // other operator text, including Like in a different case, adds
                                // nothing for this field.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescArtigoVarianteValor041 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor04 == tmpDescArtigoVarianteValor041);
                                        break;
                                    case "!=":
                                        string tmpDescArtigoVarianteValor042 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor04 != tmpDescArtigoVarianteValor042);
                                        break;
                                    case "Contains":
                                        string tmpDescArtigoVarianteValor047 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor04.Contains(tmpDescArtigoVarianteValor047));
                                        break;
                                    case "StartsWith":
                                        string tmpDescArtigoVarianteValor048 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor04.StartsWith(tmpDescArtigoVarianteValor048));
                                        break;
                                    case "EndsWith":
                                        string tmpDescArtigoVarianteValor049 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor04.EndsWith(tmpDescArtigoVarianteValor049));
                                        break;

                                }
                            }
                        }
                	}
// DescArtigoVarianteValor05 is the last of the numbered description fields and is handled exactly
// like the other four, with its own property name and its own column-style name.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor05" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The rewritten pattern replaces the raw value here, so the
                                    // switch below needs no knowledge of percent signs.
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescArtigoVarianteValor051 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor05 == tmpDescArtigoVarianteValor051);
                                        break;
                                    case "!=":
                                        string tmpDescArtigoVarianteValor052 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor05 != tmpDescArtigoVarianteValor052);
                                        break;
                                    case "Contains":
                                        string tmpDescArtigoVarianteValor057 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor05.Contains(tmpDescArtigoVarianteValor057));
                                        break;
                                    case "StartsWith":
                                        string tmpDescArtigoVarianteValor058 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor05.StartsWith(tmpDescArtigoVarianteValor058));
                                        break;
                                    case "EndsWith":
                                        string tmpDescArtigoVarianteValor059 = (string)_value;
                                        query = query.Where(r => r.DescArtigoVarianteValor05.EndsWith(tmpDescArtigoVarianteValor059));
                                        break;

                                }
                            }
                        }
                	}
// DescontoTabPreco is numeric, so this block has no Like rewriting and offers ==, != and the four
// ordering comparisons instead. A Like triple reaches the switch unchanged and matches no case.
// Two triples, > 5 and <= 20, stack into two Where clauses giving the range 5 < DescontoTabPreco
// <= 20.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescontoTabPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // The empty check runs before any cast, so a missing bound skips
                                // the triple and never reaches the decimal? unboxing below.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast to decimal? is an unboxing, which accepts a
                                        // boxed decimal only. A Value of 10 sent as an int or a
                                        // double throws InvalidCastException, while 10m succeeds.
                                        decimal? tmpDescontoTabPreco1 = (decimal?)_value;
                                        query = query.Where(r => r.DescontoTabPreco == tmpDescontoTabPreco1);
                                        break;
                                    case "!=":
                                        decimal? tmpDescontoTabPreco2 = (decimal?)_value;
                                        query = query.Where(r => r.DescontoTabPreco != tmpDescontoTabPreco2);
                                        break;
                                    case "<":
                                        decimal? tmpDescontoTabPreco3 = (decimal?)_value;
                                        // As C# evaluates lifted comparisons, a row whose
                                        // DescontoTabPreco is null fails <, <=, >, >= and ==; the
                                        // captured bound itself is never null because empty values
                                        // were skipped earlier.
                                        query = query.Where(r => r.DescontoTabPreco < tmpDescontoTabPreco3);
                                        break;
                                    case "<=":
                                        decimal? tmpDescontoTabPreco4 = (decimal?)_value;
                                        query = query.Where(r => r.DescontoTabPreco <= tmpDescontoTabPreco4);
                                        break;
                                    case ">":
                                        decimal? tmpDescontoTabPreco5 = (decimal?)_value;
                                        query = query.Where(r => r.DescontoTabPreco > tmpDescontoTabPreco5);
                                        break;
                                    case ">=":
                                        decimal? tmpDescontoTabPreco6 = (decimal?)_value;
                                        // >= 0 together with <= 100 as two triples keeps only rows
                                        // whose DescontoTabPreco lies between 0 and 100 inclusive.
                                        query = query.Where(r => r.DescontoTabPreco >= tmpDescontoTabPreco6);
                                        break;

                                }
                            }
                        }
                	}
// DescSku is a text field handled like CodSku. Like with "%ABC%" keeps rows whose DescSku contains
// ABC; == needs the complete stored text.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_SKU")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // An empty DescSku value leaves the query unrestricted on this
                                // field, while the rest of the search still applies.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // A non-string Value on an == triple throws
                                        // InvalidCastException here, since the cast performs no
                                        // conversion.
                                        string tmpDescSku1 = (string)_value;
                                        query = query.Where(r => r.DescSku == tmpDescSku1);
                                        break;
                                    case "!=":
                                        string tmpDescSku2 = (string)_value;
                                        query = query.Where(r => r.DescSku != tmpDescSku2);
                                        break;
                                    case "Contains":
                                        string tmpDescSku7 = (string)_value;
                                        // Contains on DescSku can come from Like with percent
                                        // signs at both ends or from Contains sent as the
                                        // operator, in which case any percent signs stay in the
                                        // search text.
                                        query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                        break;
                                    case "StartsWith":
                                        string tmpDescSku8 = (string)_value;
                                        query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                        break;
                                    case "EndsWith":
                                        string tmpDescSku9 = (string)_value;
                                        query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                                        break;

                                }
                            }
                        }
                	}
// The five DescVarianteResumido properties, numbered 01 to 05, each get the same text block; this
// one answers to DescVarianteResumido01 or its column-style name. As with the other numbered
// groups, each property is filtered only by triples that name it.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido01" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // Skipping empty values here means a triple with no value is
                                // treated as if it were absent.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // Exact comparison of the whole stored text; shorter or
                                        // longer input never matches under ==.
                                        string tmpDescVarianteResumido011 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido01 == tmpDescVarianteResumido011);
                                        break;
                                    case "!=":
                                        string tmpDescVarianteResumido012 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido01 != tmpDescVarianteResumido012);
                                        break;
                                    case "Contains":
                                        string tmpDescVarianteResumido017 = (string)_value;
                                        // The lambda captures the loop-local copy, so this filter
                                        // keeps its own value even if further
                                        // DescVarianteResumido01 triples follow.
                                        query = query.Where(r => r.DescVarianteResumido01.Contains(tmpDescVarianteResumido017));
                                        break;
                                    case "StartsWith":
                                        string tmpDescVarianteResumido018 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido01.StartsWith(tmpDescVarianteResumido018));
                                        break;
                                    case "EndsWith":
                                        string tmpDescVarianteResumido019 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido01.EndsWith(tmpDescVarianteResumido019));
                                        break;

                                }
                            }
                        }
                	}
// DescVarianteResumido02 follows the same text handling with its own property and column-style
// name. Example: Like with "P" and no percent sign becomes StartsWith("P").
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido02" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast fails for non-string values; only the Like path
                                        // guarantees a string, because it builds one with
                                        // ToString.
                                        string tmpDescVarianteResumido021 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido02 == tmpDescVarianteResumido021);
                                        break;
                                    case "!=":
                                        string tmpDescVarianteResumido022 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido02 != tmpDescVarianteResumido022);
                                        break;
                                    case "Contains":
                                        string tmpDescVarianteResumido027 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido02.Contains(tmpDescVarianteResumido027));
                                        break;
                                    case "StartsWith":
                                        string tmpDescVarianteResumido028 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido02.StartsWith(tmpDescVarianteResumido028));
                                        break;
                                    case "EndsWith":
                                        string tmpDescVarianteResumido029 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido02.EndsWith(tmpDescVarianteResumido029));
                                        break;

                                }
                            }
                        }
                	}
// DescVarianteResumido03 is handled like its neighbours. Field matching is exact, so a Field entry
// that differs in case from both accepted names adds nothing.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido03" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // After this assignment, _value holds text without percent
                                    // signs, which the string casts below accept.
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // Each case copies _value into a local declared in the
                                        // loop body, so each captured variable belongs to one
                                        // triple only.
                                        string tmpDescVarianteResumido031 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido03 == tmpDescVarianteResumido031);
                                        break;
                                    case "!=":
                                        string tmpDescVarianteResumido032 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido03 != tmpDescVarianteResumido032);
                                        break;
                                    case "Contains":
                                        string tmpDescVarianteResumido037 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido03.Contains(tmpDescVarianteResumido037));
                                        break;
                                    case "StartsWith":
                                        string tmpDescVarianteResumido038 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido03.StartsWith(tmpDescVarianteResumido038));
                                        break;
                                    case "EndsWith":
                                        string tmpDescVarianteResumido039 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido03.EndsWith(tmpDescVarianteResumido039));
                                        break;

                                }
                            }
                        }
                	}
// DescVarianteResumido04 uses the text handling again. Two triples, != "X" and Like "%Y%", keep
// rows whose value is not exactly X but contains Y.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido04" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                // Numeric operators such as < or >= have no case in this text
                                // switch, so they are ignored rather than rejected.
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescVarianteResumido041 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido04 == tmpDescVarianteResumido041);
                                        break;
                                    case "!=":
                                        string tmpDescVarianteResumido042 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido04 != tmpDescVarianteResumido042);
                                        break;
                                    case "Contains":
                                        string tmpDescVarianteResumido047 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido04.Contains(tmpDescVarianteResumido047));
                                        break;
                                    case "StartsWith":
                                        string tmpDescVarianteResumido048 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido04.StartsWith(tmpDescVarianteResumido048));
                                        break;
                                    case "EndsWith":
                                        string tmpDescVarianteResumido049 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido04.EndsWith(tmpDescVarianteResumido049));
                                        break;

                                }
                            }
                        }
                	}
// DescVarianteResumido05 is the last numbered short-description field and gets the same text
// handling, matched by its property name or its column-style name.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido05" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    // The cleaned pattern replaces the raw value before the
                                    // switch, just as in the other text blocks.
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        string tmpDescVarianteResumido051 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido05 == tmpDescVarianteResumido051);
                                        break;
                                    case "!=":
                                        string tmpDescVarianteResumido052 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido05 != tmpDescVarianteResumido052);
                                        break;
                                    case "Contains":
                                        string tmpDescVarianteResumido057 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido05.Contains(tmpDescVarianteResumido057));
                                        break;
                                    case "StartsWith":
                                        string tmpDescVarianteResumido058 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido05.StartsWith(tmpDescVarianteResumido058));
                                        break;
                                    case "EndsWith":
                                        string tmpDescVarianteResumido059 = (string)_value;
                                        query = query.Where(r => r.DescVarianteResumido05.EndsWith(tmpDescVarianteResumido059));
                                        break;

                                }
                            }
                        }
                	}
// Filial is a text field. == compares the full code, and Like with "0%" becomes StartsWith("0"),
// keeping every Filial whose text starts with zero.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Filial" || e.Value.ToString() == "POS_PRECO_ESTOQUE.FILIAL")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // A blank Filial value adds no restriction for this field.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // The string cast means a numeric Filial sent as a boxed
                                        // int throws InvalidCastException instead of being
                                        // compared as text.
                                        string tmpFilial1 = (string)_value;
                                        query = query.Where(r => r.Filial == tmpFilial1);
                                        break;
                                    case "!=":
                                        string tmpFilial2 = (string)_value;
                                        query = query.Where(r => r.Filial != tmpFilial2);
                                        break;
                                    case "Contains":
                                        string tmpFilial7 = (string)_value;
                                        // Contains comes from Like with percent signs at both
                                        // ends, for example "%1%" becoming Contains("1").
                                        query = query.Where(r => r.Filial.Contains(tmpFilial7));
                                        break;
                                    case "StartsWith":
                                        string tmpFilial8 = (string)_value;
                                        query = query.Where(r => r.Filial.StartsWith(tmpFilial8));
                                        break;
                                    case "EndsWith":
                                        string tmpFilial9 = (string)_value;
                                        query = query.Where(r => r.Filial.EndsWith(tmpFilial9));
                                        break;

                                }
                            }
                        }
                	}
// IdArtigo is a non-nullable integer field with ==, != and ordering comparisons, and no Like
// handling. Two triples, >= 100 and < 200, stack into 100 <= IdArtigo < 200.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // Empty values are skipped before the int unboxing below, so that
                                // cast never sees null.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast is an unboxing to int, so only a boxed int
                                        // passes. A boxed long, a decimal or the string "42"
                                        // throws InvalidCastException.
                                        int tmpIdArtigo1 = (int)_value;
                                        query = query.Where(r => r.IdArtigo == tmpIdArtigo1);
                                        break;
                                    case "!=":
                                        int tmpIdArtigo2 = (int)_value;
                                        query = query.Where(r => r.IdArtigo != tmpIdArtigo2);
                                        break;
                                    case "<":
                                        int tmpIdArtigo3 = (int)_value;
                                        // With a bound of 10, < keeps IdArtigo values up to 9 and
                                        // <= keeps up to 10; choose the operator to match the
                                        // intended endpoint.
                                        query = query.Where(r => r.IdArtigo < tmpIdArtigo3);
                                        break;
                                    case "<=":
                                        int tmpIdArtigo4 = (int)_value;
                                        query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);
                                        break;
                                    case ">":
                                        int tmpIdArtigo5 = (int)_value;
                                        query = query.Where(r => r.IdArtigo > tmpIdArtigo5);
                                        break;
                                    case ">=":
                                        int tmpIdArtigo6 = (int)_value;
                                        query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);
                                        break;

                                }
                            }
                        }
                	}
// The five IdArtigoVarianteValor properties, numbered 01 to 05, are nullable integers filtered
// with ==, != and ordering comparisons; this one answers to IdArtigoVarianteValor01 or its
// column-style name. There is no Like handling for them.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor01" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast to int? accepts a boxed int and throws
                                        // InvalidCastException for a boxed long, a decimal or a
                                        // string.
                                        int? tmpIdArtigoVarianteValor011 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor01 == tmpIdArtigoVarianteValor011);
                                        break;
                                    case "!=":
                                        int? tmpIdArtigoVarianteValor012 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor01 != tmpIdArtigoVarianteValor012);
                                        break;
                                    case "<":
                                        int? tmpIdArtigoVarianteValor013 = (int?)_value;
                                        // As C# evaluates lifted comparisons, rows with a null
                                        // IdArtigoVarianteValor01 fail every ordering comparison
                                        // and ==, so range filters leave them out.
                                        query = query.Where(r => r.IdArtigoVarianteValor01 < tmpIdArtigoVarianteValor013);
                                        break;
                                    case "<=":
                                        int? tmpIdArtigoVarianteValor014 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor01 <= tmpIdArtigoVarianteValor014);
                                        break;
                                    case ">":
                                        int? tmpIdArtigoVarianteValor015 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor01 > tmpIdArtigoVarianteValor015);
                                        break;
                                    case ">=":
                                        int? tmpIdArtigoVarianteValor016 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor01 >= tmpIdArtigoVarianteValor016);
                                        break;

                                }
                            }
                        }
                	}
// IdArtigoVarianteValor02 is handled like 01, with its own property and column-style name.
// Example: > 0 keeps rows whose value is a positive integer.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor02" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        int? tmpIdArtigoVarianteValor021 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor02 == tmpIdArtigoVarianteValor021);
                                        break;
                                    case "!=":
                                        int? tmpIdArtigoVarianteValor022 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor02 != tmpIdArtigoVarianteValor022);
                                        break;
                                    case "<":
                                        int? tmpIdArtigoVarianteValor023 = (int?)_value;
                                        // Lifted < with a non-null bound of 5 keeps values 4 and
                                        // below; rows with a null value are excluded as C#
                                        // evaluates it.
                                        query = query.Where(r => r.IdArtigoVarianteValor02 < tmpIdArtigoVarianteValor023);
                                        break;
                                    case "<=":
                                        int? tmpIdArtigoVarianteValor024 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor02 <= tmpIdArtigoVarianteValor024);
                                        break;
                                    case ">":
                                        int? tmpIdArtigoVarianteValor025 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor02 > tmpIdArtigoVarianteValor025);
                                        break;
                                    case ">=":
                                        int? tmpIdArtigoVarianteValor026 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor02 >= tmpIdArtigoVarianteValor026);
                                        break;

                                }
                            }
                        }
                	}
// IdArtigoVarianteValor03 is handled the same way; a Like triple sent for it reaches the switch
// unchanged and adds nothing.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor03" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // Only a boxed int, or a boxed int? holding a value,
                                        // passes this cast; numbers sent as text are not parsed.
                                        int? tmpIdArtigoVarianteValor031 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor03 == tmpIdArtigoVarianteValor031);
                                        break;
                                    case "!=":
                                        int? tmpIdArtigoVarianteValor032 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor03 != tmpIdArtigoVarianteValor032);
                                        break;
                                    case "<":
                                        int? tmpIdArtigoVarianteValor033 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor03 < tmpIdArtigoVarianteValor033);
                                        break;
                                    case "<=":
                                        int? tmpIdArtigoVarianteValor034 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor03 <= tmpIdArtigoVarianteValor034);
                                        break;
                                    case ">":
                                        int? tmpIdArtigoVarianteValor035 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor03 > tmpIdArtigoVarianteValor035);
                                        break;
                                    case ">=":
                                        int? tmpIdArtigoVarianteValor036 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor03 >= tmpIdArtigoVarianteValor036);
                                        break;

                                }
                            }
                        }
                	}
// IdArtigoVarianteValor04 is handled like the other numbered integer fields. A pair of triples, >=
// 1 and <= 3, keeps rows whose value is 1, 2 or 3.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor04" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        int? tmpIdArtigoVarianteValor041 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor04 == tmpIdArtigoVarianteValor041);
                                        break;
                                    case "!=":
                                        int? tmpIdArtigoVarianteValor042 = (int?)_value;
                                        // As C# evaluates lifted !=, a row with a null value
                                        // counts as different from any non-null bound, so != keeps
                                        // it.
                                        query = query.Where(r => r.IdArtigoVarianteValor04 != tmpIdArtigoVarianteValor042);
                                        break;
                                    case "<":
                                        int? tmpIdArtigoVarianteValor043 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor04 < tmpIdArtigoVarianteValor043);
                                        break;
                                    case "<=":
                                        int? tmpIdArtigoVarianteValor044 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor04 <= tmpIdArtigoVarianteValor044);
                                        break;
                                    case ">":
                                        int? tmpIdArtigoVarianteValor045 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor04 > tmpIdArtigoVarianteValor045);
                                        break;
                                    case ">=":
                                        int? tmpIdArtigoVarianteValor046 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor04 >= tmpIdArtigoVarianteValor046);
                                        break;

                                }
                            }
                        }
                	}
// IdArtigoVarianteValor05 is the last numbered nullable integer field and is handled exactly like
// the other four.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor05" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The captured int? is never null here, because empty
                                        // values were skipped before the switch.
                                        int? tmpIdArtigoVarianteValor051 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor05 == tmpIdArtigoVarianteValor051);
                                        break;
                                    case "!=":
                                        int? tmpIdArtigoVarianteValor052 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor05 != tmpIdArtigoVarianteValor052);
                                        break;
                                    case "<":
                                        int? tmpIdArtigoVarianteValor053 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor05 < tmpIdArtigoVarianteValor053);
                                        break;
                                    case "<=":
                                        int? tmpIdArtigoVarianteValor054 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor05 <= tmpIdArtigoVarianteValor054);
                                        break;
                                    case ">":
                                        int? tmpIdArtigoVarianteValor055 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor05 > tmpIdArtigoVarianteValor055);
                                        break;
                                    case ">=":
                                        int? tmpIdArtigoVarianteValor056 = (int?)_value;
                                        query = query.Where(r => r.IdArtigoVarianteValor05 >= tmpIdArtigoVarianteValor056);
                                        break;

                                }
                            }
                        }
                	}
// IdItemKit is also selected by the Field text "1" instead of a column-style name. Because the
// Field value is compared through ToString, a Field entry holding the integer 1 matches here as
// well. The property is filtered as a non-nullable int with ==, != and ordering comparisons.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdItemKit" || e.Value.ToString() == "1")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // An empty value skips the triple before the int unboxing, so no
                                // cast is tried on a missing value.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The unboxing demands a boxed int; a boxed short, a long
                                        // or the text "7" throws InvalidCastException.
                                        int tmpIdItemKit1 = (int)_value;
                                        query = query.Where(r => r.IdItemKit == tmpIdItemKit1);
                                        break;
                                    case "!=":
                                        int tmpIdItemKit2 = (int)_value;
                                        query = query.Where(r => r.IdItemKit != tmpIdItemKit2);
                                        break;
                                    case "<":
                                        int tmpIdItemKit3 = (int)_value;
                                        query = query.Where(r => r.IdItemKit < tmpIdItemKit3);
                                        break;
                                    case "<=":
                                        int tmpIdItemKit4 = (int)_value;
                                        query = query.Where(r => r.IdItemKit <= tmpIdItemKit4);
                                        break;
                                    case ">":
                                        int tmpIdItemKit5 = (int)_value;
                                        query = query.Where(r => r.IdItemKit > tmpIdItemKit5);
                                        break;
                                    case ">=":
                                        int tmpIdItemKit6 = (int)_value;
                                        // With a bound of 3, >= keeps IdItemKit 3 and above while
                                        // > keeps 4 and above.
                                        query = query.Where(r => r.IdItemKit >= tmpIdItemKit6);
                                        break;

                                }
                            }
                        }
                	}
// IdSku is a nullable integer with ==, != and ordering comparisons. Example: == 42 keeps rows
// whose IdSku is 42 and, as C# evaluates lifted equality, excludes rows with a null IdSku.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSku" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_SKU")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The int? cast requires a boxed int; an IdSku sent as the
                                        // text "42" throws InvalidCastException.
                                        int? tmpIdSku1 = (int?)_value;
                                        query = query.Where(r => r.IdSku == tmpIdSku1);
                                        break;
                                    case "!=":
                                        int? tmpIdSku2 = (int?)_value;
                                        query = query.Where(r => r.IdSku != tmpIdSku2);
                                        break;
                                    case "<":
                                        int? tmpIdSku3 = (int?)_value;
                                        query = query.Where(r => r.IdSku < tmpIdSku3);
                                        break;
                                    case "<=":
                                        int? tmpIdSku4 = (int?)_value;
                                        query = query.Where(r => r.IdSku <= tmpIdSku4);
                                        break;
                                    case ">":
                                        int? tmpIdSku5 = (int?)_value;
                                        query = query.Where(r => r.IdSku > tmpIdSku5);
                                        break;
                                    case ">=":
                                        int? tmpIdSku6 = (int?)_value;
                                        query = query.Where(r => r.IdSku >= tmpIdSku6);
                                        break;

                                }
                            }
                        }
                	}
// IdSkuWeb is text, unlike IdSku above, so it gets the Like rewriting and the string cases but no
// ordering comparisons. Example: Like with "%-01" becomes EndsWith("-01").
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSkuWeb" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_SKU_WEB")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // An empty IdSkuWeb value adds nothing, as with the other text
                                // fields.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // The value must be a string; a boxed integer identifier
                                        // fails this cast.
                                        string tmpIdSkuWeb1 = (string)_value;
                                        query = query.Where(r => r.IdSkuWeb == tmpIdSkuWeb1);
                                        break;
                                    case "!=":
                                        string tmpIdSkuWeb2 = (string)_value;
                                        query = query.Where(r => r.IdSkuWeb != tmpIdSkuWeb2);
                                        break;
                                    case "Contains":
                                        string tmpIdSkuWeb7 = (string)_value;
                                        query = query.Where(r => r.IdSkuWeb.Contains(tmpIdSkuWeb7));
                                        break;
                                    case "StartsWith":
                                        string tmpIdSkuWeb8 = (string)_value;
                                        query = query.Where(r => r.IdSkuWeb.StartsWith(tmpIdSkuWeb8));
                                        break;
                                    case "EndsWith":
                                        string tmpIdSkuWeb9 = (string)_value;
                                        query = query.Where(r => r.IdSkuWeb.EndsWith(tmpIdSkuWeb9));
                                        break;

                                }
                            }
                        }
                	}
// IdTabPreco is a nullable integer filtered with ==, != and ordering comparisons, matched by its
// property name or column-style name.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTabPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_TAB_PRECO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // Only a boxed int passes the int? cast; a decimal such as
                                        // 3m throws InvalidCastException.
                                        int? tmpIdTabPreco1 = (int?)_value;
                                        query = query.Where(r => r.IdTabPreco == tmpIdTabPreco1);
                                        break;
                                    case "!=":
                                        int? tmpIdTabPreco2 = (int?)_value;
                                        query = query.Where(r => r.IdTabPreco != tmpIdTabPreco2);
                                        break;
                                    case "<":
                                        int? tmpIdTabPreco3 = (int?)_value;
                                        // A triple < 10 keeps IdTabPreco values 9 and below, and
                                        // as C# evaluates lifted comparisons rows with a null
                                        // IdTabPreco drop out.
                                        query = query.Where(r => r.IdTabPreco < tmpIdTabPreco3);
                                        break;
                                    case "<=":
                                        int? tmpIdTabPreco4 = (int?)_value;
                                        query = query.Where(r => r.IdTabPreco <= tmpIdTabPreco4);
                                        break;
                                    case ">":
                                        int? tmpIdTabPreco5 = (int?)_value;
                                        query = query.Where(r => r.IdTabPreco > tmpIdTabPreco5);
                                        break;
                                    case ">=":
                                        int? tmpIdTabPreco6 = (int?)_value;
                                        query = query.Where(r => r.IdTabPreco >= tmpIdTabPreco6);
                                        break;

                                }
                            }
                        }
                	}
// LimiteDesconto is a nullable decimal with ==, != and ordering comparisons. Example: two triples,
// >= 0 and < 50, keep rows whose LimiteDesconto lies from 0 up to but not including 50.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LimiteDesconto" || e.Value.ToString() == "POS_PRECO_ESTOQUE.LIMITE_DESCONTO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // Unboxing to decimal? needs a boxed decimal; 50 sent as
                                        // an int or 50.0 sent as a double throws
                                        // InvalidCastException.
                                        decimal? tmpLimiteDesconto1 = (decimal?)_value;
                                        query = query.Where(r => r.LimiteDesconto == tmpLimiteDesconto1);
                                        break;
                                    case "!=":
                                        decimal? tmpLimiteDesconto2 = (decimal?)_value;
                                        query = query.Where(r => r.LimiteDesconto != tmpLimiteDesconto2);
                                        break;
                                    case "<":
                                        decimal? tmpLimiteDesconto3 = (decimal?)_value;
                                        query = query.Where(r => r.LimiteDesconto < tmpLimiteDesconto3);
                                        break;
                                    case "<=":
                                        decimal? tmpLimiteDesconto4 = (decimal?)_value;
                                        // As C# evaluates lifted comparisons, a row with a null
                                        // LimiteDesconto fails <= and the other ordering operators
                                        // whatever the bound.
                                        query = query.Where(r => r.LimiteDesconto <= tmpLimiteDesconto4);
                                        break;
                                    case ">":
                                        decimal? tmpLimiteDesconto5 = (decimal?)_value;
                                        query = query.Where(r => r.LimiteDesconto > tmpLimiteDesconto5);
                                        break;
                                    case ">=":
                                        decimal? tmpLimiteDesconto6 = (decimal?)_value;
                                        query = query.Where(r => r.LimiteDesconto >= tmpLimiteDesconto6);
                                        break;

                                }
                            }
                        }
                	}
// Loja is a text field with the Like rewriting and string cases. Example: Like with "%LJ%" becomes
// Contains("LJ"), and == "LJ1" keeps only the exact code LJ1.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Loja" || e.Value.ToString() == "POS_PRECO_ESTOQUE.LOJA")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // A blank Loja value adds no restriction, so results then come
                                // from every Loja allowed by the other filters.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // The string cast throws InvalidCastException for a
                                        // numeric Loja value, because no conversion to text is
                                        // done.
                                        string tmpLoja1 = (string)_value;
                                        query = query.Where(r => r.Loja == tmpLoja1);
                                        break;
                                    case "!=":
                                        string tmpLoja2 = (string)_value;
                                        query = query.Where(r => r.Loja != tmpLoja2);
                                        break;
                                    case "Contains":
                                        string tmpLoja7 = (string)_value;
                                        query = query.Where(r => r.Loja.Contains(tmpLoja7));
                                        break;
                                    case "StartsWith":
                                        string tmpLoja8 = (string)_value;
                                        query = query.Where(r => r.Loja.StartsWith(tmpLoja8));
                                        break;
                                    case "EndsWith":
                                        string tmpLoja9 = (string)_value;
                                        query = query.Where(r => r.Loja.EndsWith(tmpLoja9));
                                        break;

                                }
                            }
                        }
                	}
// LxEmbalagem is also selected by the Field text "0" instead of a column-style name, so a Field
// entry whose value prints as 0 matches here. It is filtered as a non-nullable int with ==, != and
// ordering comparisons.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxEmbalagem" || e.Value.ToString() == "0")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The unboxing to int accepts only a boxed int; a boolean
                                        // or a string sent for this field throws
                                        // InvalidCastException.
                                        int tmpLxEmbalagem1 = (int)_value;
                                        query = query.Where(r => r.LxEmbalagem == tmpLxEmbalagem1);
                                        break;
                                    case "!=":
                                        int tmpLxEmbalagem2 = (int)_value;
                                        query = query.Where(r => r.LxEmbalagem != tmpLxEmbalagem2);
                                        break;
                                    case "<":
                                        int tmpLxEmbalagem3 = (int)_value;
                                        query = query.Where(r => r.LxEmbalagem < tmpLxEmbalagem3);
                                        break;
                                    case "<=":
                                        int tmpLxEmbalagem4 = (int)_value;
                                        query = query.Where(r => r.LxEmbalagem <= tmpLxEmbalagem4);
                                        break;
                                    case ">":
                                        int tmpLxEmbalagem5 = (int)_value;
                                        query = query.Where(r => r.LxEmbalagem > tmpLxEmbalagem5);
                                        break;
                                    case ">=":
                                        int tmpLxEmbalagem6 = (int)_value;
                                        // With a bound of 1, >= keeps LxEmbalagem values 1 and
                                        // above and drops 0.
                                        query = query.Where(r => r.LxEmbalagem >= tmpLxEmbalagem6);
                                        break;

                                }
                            }
                        }
                	}
// Peso is a nullable decimal with ==, != and ordering comparisons. Example: > 0.5 keeps rows
// heavier than 0.5 and, as C# evaluates it, drops rows with a null Peso.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Peso" || e.Value.ToString() == "POS_PRECO_ESTOQUE.PESO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The cast needs a boxed decimal; 0.5 sent as a double
                                        // throws InvalidCastException, while 0.5m passes.
                                        decimal? tmpPeso1 = (decimal?)_value;
                                        query = query.Where(r => r.Peso == tmpPeso1);
                                        break;
                                    case "!=":
                                        decimal? tmpPeso2 = (decimal?)_value;
                                        query = query.Where(r => r.Peso != tmpPeso2);
                                        break;
                                    case "<":
                                        decimal? tmpPeso3 = (decimal?)_value;
                                        query = query.Where(r => r.Peso < tmpPeso3);
                                        break;
                                    case "<=":
                                        decimal? tmpPeso4 = (decimal?)_value;
                                        query = query.Where(r => r.Peso <= tmpPeso4);
                                        break;
                                    case ">":
                                        decimal? tmpPeso5 = (decimal?)_value;
                                        query = query.Where(r => r.Peso > tmpPeso5);
                                        break;
                                    case ">=":
                                        decimal? tmpPeso6 = (decimal?)_value;
                                        query = query.Where(r => r.Peso >= tmpPeso6);
                                        break;

                                }
                            }
                        }
                	}
// Preco is a nullable decimal with the same operators. Two triples, >= 10 and <= 20, stack into a
// closed range, keeping prices from 10 to 20 inclusive.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Preco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.PRECO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The decimal? unboxing rejects an int value: a Preco of
                                        // 10 has to arrive as 10m or the cast throws.
                                        decimal? tmpPreco1 = (decimal?)_value;
                                        query = query.Where(r => r.Preco == tmpPreco1);
                                        break;
                                    case "!=":
                                        decimal? tmpPreco2 = (decimal?)_value;
                                        query = query.Where(r => r.Preco != tmpPreco2);
                                        break;
                                    case "<":
                                        decimal? tmpPreco3 = (decimal?)_value;
                                        // A single < 100 keeps prices below 100; as C# evaluates
                                        // lifted comparisons, rows without a price are left out as
                                        // well.
                                        query = query.Where(r => r.Preco < tmpPreco3);
                                        break;
                                    case "<=":
                                        decimal? tmpPreco4 = (decimal?)_value;
                                        query = query.Where(r => r.Preco <= tmpPreco4);
                                        break;
                                    case ">":
                                        decimal? tmpPreco5 = (decimal?)_value;
                                        query = query.Where(r => r.Preco > tmpPreco5);
                                        break;
                                    case ">=":
                                        decimal? tmpPreco6 = (decimal?)_value;
                                        query = query.Where(r => r.Preco >= tmpPreco6);
                                        break;

                                }
                            }
                        }
                	}
// PrecoOriginal is handled like Preco but against its own property, so a price range here does not
// restrict Preco and the reverse is also true.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoOriginal" || e.Value.ToString() == "POS_PRECO_ESTOQUE.PRECO_ORIGINAL")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // Exact equality on a decimal compares numeric values, so
                                        // 10.0m and 10m match the same rows.
                                        decimal? tmpPrecoOriginal1 = (decimal?)_value;
                                        query = query.Where(r => r.PrecoOriginal == tmpPrecoOriginal1);
                                        break;
                                    case "!=":
                                        decimal? tmpPrecoOriginal2 = (decimal?)_value;
                                        query = query.Where(r => r.PrecoOriginal != tmpPrecoOriginal2);
                                        break;
                                    case "<":
                                        decimal? tmpPrecoOriginal3 = (decimal?)_value;
                                        query = query.Where(r => r.PrecoOriginal < tmpPrecoOriginal3);
                                        break;
                                    case "<=":
                                        decimal? tmpPrecoOriginal4 = (decimal?)_value;
                                        query = query.Where(r => r.PrecoOriginal <= tmpPrecoOriginal4);
                                        break;
                                    case ">":
                                        decimal? tmpPrecoOriginal5 = (decimal?)_value;
                                        query = query.Where(r => r.PrecoOriginal > tmpPrecoOriginal5);
                                        break;
                                    case ">=":
                                        decimal? tmpPrecoOriginal6 = (decimal?)_value;
                                        query = query.Where(r => r.PrecoOriginal >= tmpPrecoOriginal6);
                                        break;

                                }
                            }
                        }
                	}
// StkSaldoQtde is a nullable decimal with ==, != and ordering comparisons. Example: > 0 keeps rows
// with a positive quantity and, as C# evaluates it, excludes rows whose StkSaldoQtde is null.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "StkSaldoQtde" || e.Value.ToString() == "POS_PRECO_ESTOQUE.STK_SALDO_QTDE")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // As with the other decimal? fields, only a boxed decimal
                                        // passes this cast; a quantity sent as an int throws.
                                        decimal? tmpStkSaldoQtde1 = (decimal?)_value;
                                        query = query.Where(r => r.StkSaldoQtde == tmpStkSaldoQtde1);
                                        break;
                                    case "!=":
                                        decimal? tmpStkSaldoQtde2 = (decimal?)_value;
                                        query = query.Where(r => r.StkSaldoQtde != tmpStkSaldoQtde2);
                                        break;
                                    case "<":
                                        decimal? tmpStkSaldoQtde3 = (decimal?)_value;
                                        query = query.Where(r => r.StkSaldoQtde < tmpStkSaldoQtde3);
                                        break;
                                    case "<=":
                                        decimal? tmpStkSaldoQtde4 = (decimal?)_value;
                                        query = query.Where(r => r.StkSaldoQtde <= tmpStkSaldoQtde4);
                                        break;
                                    case ">":
                                        decimal? tmpStkSaldoQtde5 = (decimal?)_value;
                                        query = query.Where(r => r.StkSaldoQtde > tmpStkSaldoQtde5);
                                        break;
                                    case ">=":
                                        decimal? tmpStkSaldoQtde6 = (decimal?)_value;
                                        // >= 0 keeps zero and positive quantities, while > 0 drops
                                        // the zero rows too.
                                        query = query.Where(r => r.StkSaldoQtde >= tmpStkSaldoQtde6);
                                        break;

                                }
                            }
                        }
                	}
// Tamanho is filtered as a non-nullable int with ==, != and ordering comparisons; a Like triple
// adds nothing because there is no pattern rewriting for it.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tamanho" || e.Value.ToString() == "POS_PRECO_ESTOQUE.TAMANHO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The (int) unboxing needs a boxed int; a Tamanho sent as
                                        // the text "38" throws InvalidCastException rather than
                                        // being parsed.
                                        int tmpTamanho1 = (int)_value;
                                        query = query.Where(r => r.Tamanho == tmpTamanho1);
                                        break;
                                    case "!=":
                                        int tmpTamanho2 = (int)_value;
                                        query = query.Where(r => r.Tamanho != tmpTamanho2);
                                        break;
                                    case "<":
                                        int tmpTamanho3 = (int)_value;
                                        query = query.Where(r => r.Tamanho < tmpTamanho3);
                                        break;
                                    case "<=":
                                        int tmpTamanho4 = (int)_value;
                                        query = query.Where(r => r.Tamanho <= tmpTamanho4);
                                        break;
                                    case ">":
                                        int tmpTamanho5 = (int)_value;
                                        query = query.Where(r => r.Tamanho > tmpTamanho5);
                                        break;
                                    case ">=":
                                        int tmpTamanho6 = (int)_value;
                                        // Two triples, >= 36 and <= 40, keep Tamanho values 36 to
                                        // 40 inclusive.
                                        query = query.Where(r => r.Tamanho >= tmpTamanho6);
                                        break;

                                }
                            }
                        }
                	}
// UidDocumento is a text field with the Like rewriting and string cases. Example: Like with "ABC%"
// becomes StartsWith("ABC"), and == needs the whole identifier text.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "UidDocumento" || e.Value.ToString() == "POS_PRECO_ESTOQUE.UID_DOCUMENTO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                // An empty UidDocumento value adds no restriction.
                                if (_value.IsNullOrEmpty())
                                    continue;
                                if (_operator == "Like")
                                {
                                    value = _value.ToString();
                                    if (value.Right(1) == "%" && value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "Contains";
                                    }
                                    else if (value.Left(1) == "%")
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "EndsWith";
                                    }
                                    else
                                    {
                                        value = value.Replace("%", "");
                                        _operator = "StartsWith";
                                    }
                                    _value = value;
                                }
                                switch (_operator)
                                {
                                    case "==":
                                        // A non-string value, for example a Guid object, fails
                                        // this cast; the identifier has to arrive as text.
                                        string tmpUidDocumento1 = (string)_value;
                                        query = query.Where(r => r.UidDocumento == tmpUidDocumento1);
                                        break;
                                    case "!=":
                                        string tmpUidDocumento2 = (string)_value;
                                        query = query.Where(r => r.UidDocumento != tmpUidDocumento2);
                                        break;
                                    case "Contains":
                                        string tmpUidDocumento7 = (string)_value;
                                        // Contains on UidDocumento comes from Like with percent
                                        // signs at both ends, such as "%12%" turning into
                                        // Contains("12").
                                        query = query.Where(r => r.UidDocumento.Contains(tmpUidDocumento7));
                                        break;
                                    case "StartsWith":
                                        string tmpUidDocumento8 = (string)_value;
                                        query = query.Where(r => r.UidDocumento.StartsWith(tmpUidDocumento8));
                                        break;
                                    case "EndsWith":
                                        string tmpUidDocumento9 = (string)_value;
                                        query = query.Where(r => r.UidDocumento.EndsWith(tmpUidDocumento9));
                                        break;

                                }
                            }
                        }
                	}
// VariaPreco is boolean and supports only == and !=, matched by its property name or its
// column-style name. Ordering operators and Like fall through the switch and add nothing.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VariaPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.VARIA_PRECO")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The (bool) unboxing accepts only a boxed bool; "true" as
                                        // text or 1 as a number throws InvalidCastException.
                                        bool tmpVariaPreco1 = (bool)_value;
                                        query = query.Where(r => r.VariaPreco == tmpVariaPreco1);
                                        break;
                                    case "!=":
                                        bool tmpVariaPreco2 = (bool)_value;
                                        query = query.Where(r => r.VariaPreco != tmpVariaPreco2);
                                        break;

                                }
                            }
                        }
                	}
// ControlaSerial is a nullable boolean with == and != only. As C# evaluates lifted equality, ==
// true keeps only rows holding true, while != true also keeps rows where ControlaSerial is null.
foreach(EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ControlaSerial" || e.Value.ToString() == "POS_PRECO_ESTOQUE.CONTROLA_SERIAL")))
                	{
                		i = es.Expressions.IndexOf(ese);
                        if (i + 2 < es.Expressions.Count)
                        {
                            if (es.Expressions[i + 1].Name == "Operator" && es.Expressions[i + 2].Name == "Value")
                            {
                                _operator = es.Expressions[i + 1].Value.ToString();
                                _value = es.Expressions[i + 2].Value;
                                if (_value.IsNullOrEmpty())
                                    continue;
                                switch (_operator)
                                {
                                    case "==":
                                        // The bool? cast accepts a boxed bool. The captured value
                                        // is never null here, because empty values were skipped
                                        // before the switch.
                                        bool? tmpControlaSerial1 = (bool?)_value;
                                        query = query.Where(r => r.ControlaSerial == tmpControlaSerial1);
                                        break;
                                    case "!=":
                                        bool? tmpControlaSerial2 = (bool?)_value;
                                        query = query.Where(r => r.ControlaSerial != tmpControlaSerial2);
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
