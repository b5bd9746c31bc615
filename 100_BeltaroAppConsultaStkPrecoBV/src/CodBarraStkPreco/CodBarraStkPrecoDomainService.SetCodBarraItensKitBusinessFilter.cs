/*
 * Narrows an IQueryable of CodBarraItensKit using filter triplets read from a list of entity
 * searches. Only searches whose EntityName is "CodBarraItensKit" are used. In each one, an entry
 * named "Field" that names a property, by its property name or by an alias string, must be
 * followed directly by an "Operator" entry and then a "Value" entry. Each valid triplet becomes
 * one Where call on the query passed by ref, so all filters combine as AND, and nothing runs until
 * the caller enumerates the query. For text properties, a "Like" operator with % marks is first
 * turned into Contains, StartsWith or EndsWith.
 */
namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
	#region Usings
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.MobHelper;
	using Beltaro.Tools;
    using Beltaro.POSConector.BM;
    #endregion

	public partial class CodBarraStkPrecoDomainService : DomainService, IDataServiceContext
	{
		#region C(R)UD methods for CodBarraItensKit

		/// <summary>
		/// Aplica os filtros de pesquisa à query de CodBarraItensKit.
		/// </summary>
		[Ignore]
		private void SetCodBarraItensKitBusinessFilter(ref IQueryable<CodBarraItensKit> query, List<EntitySearch> entitySearchList)
		{
            // Aplica os filtros simples.
            if (entitySearchList.Count > 0)
            {
                // index holds the position of the current Field entry. Every per-property loop
                // below overwrites it from IndexOf before reading it, so the starting value of -1
                // is never used as a position. It is shared by all loops and all entity searches
                // but carries nothing from one property to the next.
                var index = -1;

                // Searches for other entities are passed over. When several searches name this
                // entity, each one adds its filters to the same query, so their conditions combine
                // as AND, never OR. An empty list is stopped by the Count check above and leaves
                // query untouched. A null list would fail on that Count read, so callers must
                // always pass a list.
                foreach (var item in entitySearchList.Where(e => e.EntityName == "CodBarraItensKit"))
                {
                    #region Filtros de pesquisa
                    // Each per-property loop picks the Field entries whose Value text equals the
                    // property name or its column alias, here "CodArtigo" or
                    // "POS_PRECO_ESTOQUE.COD_ARTIGO". Because && short-circuits, ToString runs
                    // only on entries named "Field". Each matching entry is handled on its own, so
                    // two CodArtigo triplets in one search add two Where calls that must both
                    // hold.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodArtigo" || e.Value.ToString() == "POS_PRECO_ESTOQUE.COD_ARTIGO")))
                    {
                        // IndexOf finds the Field entry's slot so that its neighbours can be read
                        // by position. The filter depends on the operator and the value sitting in
                        // the two slots right after it, not on any link stored in the entry.
                        index = item.Expressions.IndexOf(expression);

                        // Guards both neighbour reads. Worked example: with 3 expressions and the
                        // Field at slot 0, 0 + 2 < 3 holds and slots 1 and 2 are read. With the
                        // Field at slot 1, 1 + 2 < 3 fails and the entry is skipped without error,
                        // so a triplet cut short at the end of the list adds no filter.
                        if (index + 2 < item.Expressions.Count)
                        {
                            // The neighbours must be named exactly "Operator" and then "Value", in
                            // that order. A Field followed by a Value and then an Operator, or by
                            // another Field, adds nothing for this entry.
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                // The operator is taken as text and matched below against a fixed
                                // set of spellings. Any other spelling falls through the switch
                                // and leaves the query unchanged. The Operator entry's Value must
                                // be non-null for ToString to succeed.
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                // The value stays a boxed object until a case casts it to the
                                // property's type, so its runtime type must already match. The
                                // casts below do no conversion; for example, a string "10" is
                                // never turned into a number.
                                object tmpValue = item.Expressions[index + 2].Value;

                                // A value for which IsNullOrEmpty holds counts as no filter, so an
                                // empty filter value adds no condition instead of matching empty
                                // codes. continue moves on to the next CodArtigo Field entry, not
                                // to the next property.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Only the operator "Like" is rewritten. Values sent with
                                // "Contains", "StartsWith" or "EndsWith" reach the switch
                                // unchanged and are applied as given.
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // The % marks only choose the method, and their position
                                    // decides which. Worked example: "%123%" has % at both ends
                                    // and becomes Contains "123". "%123" becomes EndsWith "123".
                                    // Both "123%" and a plain "123" with no % take the final
                                    // branch and become StartsWith "123".
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        // Replace removes every %, not only the outer ones, so
                                        // "%12%3%" searches with Contains "123".
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        // Reached when only the leading mark is present. The text
                                        // left after the marks are removed is the suffix that
                                        // CodArtigo must end with.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // This branch covers both a trailing % and a value with no
                                        // % at all. A Like with a plain value therefore acts as a
                                        // prefix match, never as an exact match.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    // The stripped text replaces the boxed value, so after a Like
                                    // rewrite the string cases below always receive a string.
                                    tmpValue = strValue;
                                }
                                // Operators map one to one onto LINQ predicates on CodArtigo.
                                // Numeric operators such as "<" or ">" have no case here, so a
                                // range filter on this text property is dropped without notice.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // Copying into a typed string local gives the lambda a
                                            // string operand, so the expression tree compares
                                            // CodArtigo with a string. A comparison against the
                                            // object tmpValue would not select string equality.
                                            // The cast requires the value to already be a string.
                                            var tmpCodArtigo1 = (System.String)tmpValue;
                                            // Where returns a new query. Assigning it back to the
                                            // ref parameter is what lets the caller see the
                                            // narrowed query. Execution waits until the caller
                                            // enumerates it.
                                            query = query.Where(r => r.CodArtigo == tmpCodArtigo1);
                                            break;
                                        case "!=":
                                            var tmpCodArtigo2 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodArtigo != tmpCodArtigo2);
                                            break;
                                        case "Contains":
                                            var tmpCodArtigo7 = (System.String)tmpValue;
                                            // Case sensitivity, and how the text match is carried
                                            // out, come from the query provider that runs the
                                            // expression tree, not from this method.
                                            query = query.Where(r => r.CodArtigo.Contains(tmpCodArtigo7));
                                            break;
                                        case "StartsWith":
                                            var tmpCodArtigo8 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodArtigo.StartsWith(tmpCodArtigo8));
                                            break;
                                        case "EndsWith":
                                            var tmpCodArtigo9 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodArtigo.EndsWith(tmpCodArtigo9));
                                            break;
                                }
                            }
                        }
                    }

                    // Barcode filter. It matches Field entries naming "CodigoBarra" or
                    // "POS_PRECO_ESTOQUE.CODIGO_BARRA" and follows the same triplet rules as the
                    // CodArtigo loop, so a search that carries both properties narrows by both at
                    // once.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoBarra" || e.Value.ToString() == "POS_PRECO_ESTOQUE.CODIGO_BARRA")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        // When the barcode Field is the last or second-to-last expression there is
                        // no full triplet, and the entry adds nothing.
                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty barcode value adds no condition, so the query still
                                // returns every kit item allowed by the other filters.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    // The value is read with ToString, not cast, so a Like on a
                                    // non-string value still works. A boxed int 789 becomes the
                                    // text "789", is stored back as a string, and passes the later
                                    // string cast. With "==" the same int would fail that cast.
                                    string strValue = tmpValue.ToString();

                                    // Worked example for a barcode: "%7890%" becomes Contains
                                    // "7890", "%0001" becomes EndsWith "0001", and "7890%" becomes
                                    // StartsWith "7890".
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        // Only the leading mark was present, so "%0001" leaves
                                        // "0001" as the suffix that CodigoBarra must end with.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Only ==, !=, Contains, StartsWith and EndsWith filter the
                                // barcode. With "==" and "789", only rows whose CodigoBarra is
                                // exactly "789" stay. "Like" with "789" also keeps "7891", because
                                // it turns into StartsWith.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpCodigoBarra1 = (System.String)tmpValue;
                                            // Exact equality: a row with "7891" does not match a
                                            // filter value of "789".
                                            query = query.Where(r => r.CodigoBarra == tmpCodigoBarra1);
                                            break;
                                        case "!=":
                                            var tmpCodigoBarra2 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoBarra != tmpCodigoBarra2);
                                            break;
                                        case "Contains":
                                            var tmpCodigoBarra7 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoBarra.Contains(tmpCodigoBarra7));
                                            break;
                                        case "StartsWith":
                                            var tmpCodigoBarra8 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoBarra.StartsWith(tmpCodigoBarra8));
                                            break;
                                        case "EndsWith":
                                            var tmpCodigoBarra9 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoBarra.EndsWith(tmpCodigoBarra9));
                                            break;
                                }
                            }
                        }
                    }

                    // Filters the price-table code, a text property, matched by "CodigoTabPreco"
                    // or the alias "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO". It is separate from the
                    // IdTabPreco loop further down, which takes numbers and range operators.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoTabPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        // The same bounds rule applies: the Field must have at least two entries
                        // after it, or this price-table code entry is skipped.
                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty price-table code is ignored rather than treated as a
                                // match for empty codes.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // A value of just "%" passes the empty check, meets the
                                    // both-ends test, and is stripped to an empty string, so it
                                    // becomes Contains with an empty string.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // A "<" or ">=" sent for this text code matches no case and is
                                // ignored, unlike the same operator on IdTabPreco.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // The cast needs a string. A numeric value sent for
                                            // this text property would fail the cast instead of
                                            // being compared.
                                            var tmpCodigoTabPreco1 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoTabPreco == tmpCodigoTabPreco1);
                                            break;
                                        case "!=":
                                            var tmpCodigoTabPreco2 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoTabPreco != tmpCodigoTabPreco2);
                                            break;
                                        case "Contains":
                                            var tmpCodigoTabPreco7 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoTabPreco.Contains(tmpCodigoTabPreco7));
                                            break;
                                        case "StartsWith":
                                            var tmpCodigoTabPreco8 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoTabPreco.StartsWith(tmpCodigoTabPreco8));
                                            break;
                                        case "EndsWith":
                                            var tmpCodigoTabPreco9 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodigoTabPreco.EndsWith(tmpCodigoTabPreco9));
                                            break;
                                }
                            }
                        }
                    }

                    // SKU code text filter, keyed by "CodSku" or "POS_PRECO_ESTOQUE.COD_SKU". It
                    // is separate from IdSku, a nullable int, and from IdSkuWeb, a string, each of
                    // which has its own loop.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "POS_PRECO_ESTOQUE.COD_SKU")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            // The name checks are ordinal string comparisons, so an entry named
                            // "operator" or "value" in lower case does not count, and the SKU
                            // triplet is skipped.
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty SKU value leaves the query as it was and moves on to
                                // any further CodSku Field entry in the same search.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        // Both marks were found, so the remaining SKU text may
                                        // appear anywhere in CodSku. For example, "%A1%" keeps
                                        // both "XA1" and "A1Y".
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Only the five text operators act on CodSku. Any operator not
                                // listed is a no-op, not an error.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpCodSku1 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodSku == tmpCodSku1);
                                            break;
                                        case "!=":
                                            var tmpCodSku2 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodSku != tmpCodSku2);
                                            break;
                                        case "Contains":
                                            var tmpCodSku7 = (System.String)tmpValue;
                                            // Rows are kept when CodSku contains the stripped
                                            // text. This case is reached either through a Like
                                            // with marks at both ends or through an explicit
                                            // "Contains" operator.
                                            query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                            break;
                                        case "StartsWith":
                                            var tmpCodSku8 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                            break;
                                        case "EndsWith":
                                            var tmpCodSku9 = (System.String)tmpValue;
                                            query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                            break;
                                }
                            }
                        }
                    }

                    // Stock-flag filter. Besides the property name, the Field text must equal the
                    // long alias character for character, double spaces included, to be picked up
                    // here. Text with other spacing matches none of the loops.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ComEstoque" || e.Value.ToString() == "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")))
                    {
                        // The flag uses the same positional triplet as the text properties: the
                        // operator and the value must follow the Field directly.
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                // Read as text for the switch below. A flag filter with an
                                // unlisted operator such as ">" is dropped.
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // The flag has no Like rewrite, so a "Like" operator reaches the
                                // switch unchanged and is ignored.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Worked example: "==" with true keeps rows whose ComEstoque is
                                // true, and "!=" with true keeps the false ones, so either
                                // spelling can express either choice.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // Unboxing requires a boxed bool. A string "true" or
                                            // an int 1 would not unbox to bool, so the value must
                                            // arrive with the real type.
                                            var tmpComEstoque1 = (System.Boolean)tmpValue;
                                            query = query.Where(r => r.ComEstoque == tmpComEstoque1);
                                            break;
                                        case "!=":
                                            // Negation of the flag: with false as the value, only
                                            // rows whose ComEstoque is true remain.
                                            var tmpComEstoque2 = (System.Boolean)tmpValue;
                                            query = query.Where(r => r.ComEstoque != tmpComEstoque2);
                                            break;
                                }
                            }
                        }
                    }

                    // Colour filter on the text property CorProduto, matched by its name or by
                    // "POS_PRECO_ESTOQUE.COR_PRODUTO".
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CorProduto" || e.Value.ToString() == "POS_PRECO_ESTOQUE.COR_PRODUTO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty colour value is skipped, so the colour filter only
                                // applies when text was actually supplied.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        // Worked example: "%AZ%" searches for colours containing
                                        // "AZ". Every % is removed before the match, including any
                                        // between letters.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // A plain colour such as "AZUL" sent with Like ends up
                                        // here and matches "AZUL" and "AZULADO" alike, because it
                                        // becomes a prefix match.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Colour operators are limited to the five text forms. A
                                // numeric-style operator sent here changes nothing.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpCorProduto1 = (System.String)tmpValue;
                                            query = query.Where(r => r.CorProduto == tmpCorProduto1);
                                            break;
                                        case "!=":
                                            var tmpCorProduto2 = (System.String)tmpValue;
                                            // "!=" keeps every row whose CorProduto differs from
                                            // the given text. Chaining several such triplets
                                            // excludes several colours, because the Where calls
                                            // stack.
                                            query = query.Where(r => r.CorProduto != tmpCorProduto2);
                                            break;
                                        case "Contains":
                                            var tmpCorProduto7 = (System.String)tmpValue;
                                            query = query.Where(r => r.CorProduto.Contains(tmpCorProduto7));
                                            break;
                                        case "StartsWith":
                                            var tmpCorProduto8 = (System.String)tmpValue;
                                            query = query.Where(r => r.CorProduto.StartsWith(tmpCorProduto8));
                                            break;
                                        case "EndsWith":
                                            var tmpCorProduto9 = (System.String)tmpValue;
                                            query = query.Where(r => r.CorProduto.EndsWith(tmpCorProduto9));
                                            break;
                                }
                            }
                        }
                    }

                    // Description filter on DescArtigo, keyed by "DescArtigo" or
                    // "POS_PRECO_ESTOQUE.DESC_ARTIGO". It is the usual target for partial text
                    // searches through Like.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigo" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // If the description value is empty, no description filter is
                                // added and the next DescArtigo entry, if any, is examined.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // Worked example: "%azul%" becomes Contains "azul", so any
                                    // description with that text in the middle, start or end is
                                    // kept.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Description matching offers exact, not-equal and the three
                                // partial forms. The partial forms are reached from Like or by
                                // naming them directly.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescArtigo1 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigo == tmpDescArtigo1);
                                            break;
                                        case "!=":
                                            var tmpDescArtigo2 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigo != tmpDescArtigo2);
                                            break;
                                        case "Contains":
                                            var tmpDescArtigo7 = (System.String)tmpValue;
                                            // The Contains predicate goes into the expression tree
                                            // as a method call on DescArtigo. Whether it runs as a
                                            // database pattern match or in memory depends on the
                                            // provider behind query.
                                            query = query.Where(r => r.DescArtigo.Contains(tmpDescArtigo7));
                                            break;
                                        case "StartsWith":
                                            var tmpDescArtigo8 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigo.StartsWith(tmpDescArtigo8));
                                            break;
                                        case "EndsWith":
                                            var tmpDescArtigo9 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigo.EndsWith(tmpDescArtigo9));
                                            break;
                                }
                            }
                        }
                    }

                    // First of five parallel variant-description loops, matching
                    // "DescArtigoVarianteValor01" or its alias. Each numbered variant is filtered
                    // on its own, so a filter on 01 never touches 02 to 05.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor01" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty value for variant description 01 is skipped, so its
                                // filter is not applied.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // Variant description 01 follows the same Like rules: marks at
                                    // both ends give Contains, a leading mark gives EndsWith, and
                                    // anything else gives StartsWith.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for variant description 01. An unmatched operator
                                // leaves the query as it was.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescArtigoVarianteValor011 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor01 == tmpDescArtigoVarianteValor011);
                                            break;
                                        case "!=":
                                            var tmpDescArtigoVarianteValor012 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor01 != tmpDescArtigoVarianteValor012);
                                            break;
                                        case "Contains":
                                            var tmpDescArtigoVarianteValor017 = (System.String)tmpValue;
                                            // Kept rows are those whose DescArtigoVarianteValor01
                                            // contains the stripped text.
                                            query = query.Where(r => r.DescArtigoVarianteValor01.Contains(tmpDescArtigoVarianteValor017));
                                            break;
                                        case "StartsWith":
                                            var tmpDescArtigoVarianteValor018 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor01.StartsWith(tmpDescArtigoVarianteValor018));
                                            break;
                                        case "EndsWith":
                                            var tmpDescArtigoVarianteValor019 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor01.EndsWith(tmpDescArtigoVarianteValor019));
                                            break;
                                }
                            }
                        }
                    }

                    // Variant description 02, keyed by "DescArtigoVarianteValor02" or
                    // "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02". The digits in the alias
                    // must match exactly, so "VALOR_2" is not accepted.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor02" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant 02 value contributes no condition.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        // For variant 02, a Like value such as "P%" becomes
                                        // StartsWith "P".
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Same five text operators as the other variant descriptions,
                                // applied to DescArtigoVarianteValor02 only.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescArtigoVarianteValor021 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor02 == tmpDescArtigoVarianteValor021);
                                            break;
                                        case "!=":
                                            var tmpDescArtigoVarianteValor022 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor02 != tmpDescArtigoVarianteValor022);
                                            break;
                                        case "Contains":
                                            var tmpDescArtigoVarianteValor027 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor02.Contains(tmpDescArtigoVarianteValor027));
                                            break;
                                        case "StartsWith":
                                            var tmpDescArtigoVarianteValor028 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor02.StartsWith(tmpDescArtigoVarianteValor028));
                                            break;
                                        case "EndsWith":
                                            var tmpDescArtigoVarianteValor029 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor02.EndsWith(tmpDescArtigoVarianteValor029));
                                            break;
                                }
                            }
                        }
                    }

                    // Variant description 03 loop. It reuses the triplet layout, so its operator
                    // and value must sit in the two slots right after the Field entry.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor03" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant 03 value is ignored and the loop goes on to any
                                // further variant 03 Field entries.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // Worked example for variant 03: "%X%" becomes Contains "X",
                                    // "%X" becomes EndsWith "X", and "X%" or "X" becomes
                                    // StartsWith "X".
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for variant description 03. Equality is exact text
                                // equality on DescArtigoVarianteValor03.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescArtigoVarianteValor031 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor03 == tmpDescArtigoVarianteValor031);
                                            break;
                                        case "!=":
                                            var tmpDescArtigoVarianteValor032 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor03 != tmpDescArtigoVarianteValor032);
                                            break;
                                        case "Contains":
                                            var tmpDescArtigoVarianteValor037 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor03.Contains(tmpDescArtigoVarianteValor037));
                                            break;
                                        case "StartsWith":
                                            var tmpDescArtigoVarianteValor038 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor03.StartsWith(tmpDescArtigoVarianteValor038));
                                            break;
                                        case "EndsWith":
                                            var tmpDescArtigoVarianteValor039 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor03.EndsWith(tmpDescArtigoVarianteValor039));
                                            break;
                                }
                            }
                        }
                    }

                    // Variant description 04 loop, matching its property name or the VALOR_04
                    // alias.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor04" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant 04 value adds no Where.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        // Only a leading mark was found, so the variant 04 value
                                        // is matched as a suffix.
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for variant description 04. Range operators do not
                                // apply to this text and are ignored.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescArtigoVarianteValor041 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor04 == tmpDescArtigoVarianteValor041);
                                            break;
                                        case "!=":
                                            var tmpDescArtigoVarianteValor042 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor04 != tmpDescArtigoVarianteValor042);
                                            break;
                                        case "Contains":
                                            var tmpDescArtigoVarianteValor047 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor04.Contains(tmpDescArtigoVarianteValor047));
                                            break;
                                        case "StartsWith":
                                            var tmpDescArtigoVarianteValor048 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor04.StartsWith(tmpDescArtigoVarianteValor048));
                                            break;
                                        case "EndsWith":
                                            var tmpDescArtigoVarianteValor049 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor04.EndsWith(tmpDescArtigoVarianteValor049));
                                            break;
                                }
                            }
                        }
                    }

                    // Variant description 05 loop, the last of the five parallel
                    // variant-description filters.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescArtigoVarianteValor05" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant 05 value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        // A value starting with % for variant 05 becomes EndsWith
                                        // with the marks removed, so "%M" keeps values ending in
                                        // "M".
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for variant description 05. The typed local captured in
                                // each case becomes the comparison operand in the expression tree.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescArtigoVarianteValor051 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor05 == tmpDescArtigoVarianteValor051);
                                            break;
                                        case "!=":
                                            var tmpDescArtigoVarianteValor052 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor05 != tmpDescArtigoVarianteValor052);
                                            break;
                                        case "Contains":
                                            var tmpDescArtigoVarianteValor057 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor05.Contains(tmpDescArtigoVarianteValor057));
                                            break;
                                        case "StartsWith":
                                            var tmpDescArtigoVarianteValor058 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor05.StartsWith(tmpDescArtigoVarianteValor058));
                                            break;
                                        case "EndsWith":
                                            var tmpDescArtigoVarianteValor059 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescArtigoVarianteValor05.EndsWith(tmpDescArtigoVarianteValor059));
                                            break;
                                }
                            }
                        }
                    }

                    // Discount filter on the nullable decimal DescontoTabPreco. This loop has no
                    // Like rewrite, because only numeric comparison operators apply.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescontoTabPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty discount value is skipped, so the decimal cast below
                                // never sees a null.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Accepts ==, !=, <, <=, > and >=. A "Like" or "Contains" sent for
                                // the discount matches no case and is ignored.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // The value must be a boxed decimal. Unboxing to
                                            // decimal? succeeds for a boxed decimal but not for a
                                            // boxed int or double, so 10 must arrive as 10m.
                                            var tmpDescontoTabPreco1 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.DescontoTabPreco == tmpDescontoTabPreco1);
                                            break;
                                        case "!=":
                                            var tmpDescontoTabPreco2 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.DescontoTabPreco != tmpDescontoTabPreco2);
                                            break;
                                        case "<":
                                            var tmpDescontoTabPreco3 = (System.Nullable<decimal>)tmpValue;
                                            // Worked example: "<" with 10 keeps discounts such as
                                            // 5 and 9.99 but not 10. Under C# lifted-operator
                                            // rules, rows with a null discount also fail this
                                            // test.
                                            query = query.Where(r => r.DescontoTabPreco < tmpDescontoTabPreco3);
                                            break;
                                        case "<=":
                                            var tmpDescontoTabPreco4 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.DescontoTabPreco <= tmpDescontoTabPreco4);
                                            break;
                                        case ">":
                                            var tmpDescontoTabPreco5 = (System.Nullable<decimal>)tmpValue;
                                            // Strictly greater: a discount of exactly 10 is
                                            // dropped by "> 10" but kept by ">= 10" in the next
                                            // case.
                                            query = query.Where(r => r.DescontoTabPreco > tmpDescontoTabPreco5);
                                            break;
                                        case ">=":
                                            var tmpDescontoTabPreco6 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.DescontoTabPreco >= tmpDescontoTabPreco6);
                                            break;
                                }
                            }
                        }
                    }

                    // SKU description text filter, keyed by "DescSku" or
                    // "POS_PRECO_ESTOQUE.DESC_SKU".
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_SKU")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty SKU description value leaves the query unchanged.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // Worked example: "%PRETO%" becomes Contains "PRETO" on
                                    // DescSku.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for the SKU description. An operator outside the five
                                // text forms adds nothing.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescSku1 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescSku == tmpDescSku1);
                                            break;
                                        case "!=":
                                            var tmpDescSku2 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescSku != tmpDescSku2);
                                            break;
                                        case "Contains":
                                            var tmpDescSku7 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                            break;
                                        case "StartsWith":
                                            var tmpDescSku8 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                            break;
                                        case "EndsWith":
                                            var tmpDescSku9 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                                            break;
                                }
                            }
                        }
                    }

                    // First of five short variant-description loops, matching
                    // "DescVarianteResumido01" or its alias. These are separate properties from
                    // the DescArtigoVarianteValor series.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido01" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty value for short variant 01 is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        // Marks at both ends for short variant 01 lead to a
                                        // Contains match on the stripped text.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for short variant 01. Equality is exact and includes
                                // any spaces in the value.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescVarianteResumido011 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido01 == tmpDescVarianteResumido011);
                                            break;
                                        case "!=":
                                            var tmpDescVarianteResumido012 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido01 != tmpDescVarianteResumido012);
                                            break;
                                        case "Contains":
                                            var tmpDescVarianteResumido017 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido01.Contains(tmpDescVarianteResumido017));
                                            break;
                                        case "StartsWith":
                                            var tmpDescVarianteResumido018 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido01.StartsWith(tmpDescVarianteResumido018));
                                            break;
                                        case "EndsWith":
                                            var tmpDescVarianteResumido019 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido01.EndsWith(tmpDescVarianteResumido019));
                                            break;
                                }
                            }
                        }
                    }

                    // Short variant description 02, matched by name or by the RESUMIDO_02 alias.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido02" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty short variant 02 value adds no filter.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        // Only a leading mark for short variant 02, so the
                                        // remaining text is matched as a suffix.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for short variant 02 with the five text operators.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescVarianteResumido021 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido02 == tmpDescVarianteResumido021);
                                            break;
                                        case "!=":
                                            var tmpDescVarianteResumido022 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido02 != tmpDescVarianteResumido022);
                                            break;
                                        case "Contains":
                                            var tmpDescVarianteResumido027 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido02.Contains(tmpDescVarianteResumido027));
                                            break;
                                        case "StartsWith":
                                            var tmpDescVarianteResumido028 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido02.StartsWith(tmpDescVarianteResumido028));
                                            break;
                                        case "EndsWith":
                                            var tmpDescVarianteResumido029 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido02.EndsWith(tmpDescVarianteResumido029));
                                            break;
                                }
                            }
                        }
                    }

                    // Short variant description 03 loop, keyed by "DescVarianteResumido03" or its
                    // alias.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido03" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty short variant 03 value is ignored.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // Worked example: "%G" becomes EndsWith "G", "G%" becomes
                                    // StartsWith "G", and "%G%" becomes Contains "G".
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for short variant 03. An unlisted operator leaves the
                                // query unchanged.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescVarianteResumido031 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido03 == tmpDescVarianteResumido031);
                                            break;
                                        case "!=":
                                            var tmpDescVarianteResumido032 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido03 != tmpDescVarianteResumido032);
                                            break;
                                        case "Contains":
                                            var tmpDescVarianteResumido037 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido03.Contains(tmpDescVarianteResumido037));
                                            break;
                                        case "StartsWith":
                                            var tmpDescVarianteResumido038 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido03.StartsWith(tmpDescVarianteResumido038));
                                            break;
                                        case "EndsWith":
                                            var tmpDescVarianteResumido039 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido03.EndsWith(tmpDescVarianteResumido039));
                                            break;
                                }
                            }
                        }
                    }

                    // Short variant description 04 loop, matched by its name or the RESUMIDO_04
                    // alias.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido04" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty short variant 04 value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // With no leading mark, short variant 04 is matched as a
                                        // prefix, even when the value had no % at all.
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for short variant 04 using the text operators.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescVarianteResumido041 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido04 == tmpDescVarianteResumido041);
                                            break;
                                        case "!=":
                                            var tmpDescVarianteResumido042 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido04 != tmpDescVarianteResumido042);
                                            break;
                                        case "Contains":
                                            var tmpDescVarianteResumido047 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido04.Contains(tmpDescVarianteResumido047));
                                            break;
                                        case "StartsWith":
                                            var tmpDescVarianteResumido048 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido04.StartsWith(tmpDescVarianteResumido048));
                                            break;
                                        case "EndsWith":
                                            var tmpDescVarianteResumido049 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido04.EndsWith(tmpDescVarianteResumido049));
                                            break;
                                }
                            }
                        }
                    }

                    // Short variant description 05 loop, the last of the short variant filters.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescVarianteResumido05" || e.Value.ToString() == "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty short variant 05 value adds nothing.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // Same rewrite test for short variant 05: % at both ends picks
                                    // Contains before the leading-only check is reached.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for short variant 05. Each case captures its own typed
                                // local for the expression tree.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpDescVarianteResumido051 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido05 == tmpDescVarianteResumido051);
                                            break;
                                        case "!=":
                                            var tmpDescVarianteResumido052 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido05 != tmpDescVarianteResumido052);
                                            break;
                                        case "Contains":
                                            var tmpDescVarianteResumido057 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido05.Contains(tmpDescVarianteResumido057));
                                            break;
                                        case "StartsWith":
                                            var tmpDescVarianteResumido058 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido05.StartsWith(tmpDescVarianteResumido058));
                                            break;
                                        case "EndsWith":
                                            var tmpDescVarianteResumido059 = (System.String)tmpValue;
                                            query = query.Where(r => r.DescVarianteResumido05.EndsWith(tmpDescVarianteResumido059));
                                            break;
                                }
                            }
                        }
                    }

                    // Branch filter on the text property Filial, keyed by "Filial" or
                    // "POS_PRECO_ESTOQUE.FILIAL". Being text, it is compared as a string even when
                    // its values look numeric.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Filial" || e.Value.ToString() == "POS_PRECO_ESTOQUE.FILIAL")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty branch value is skipped, so the result is not
                                // restricted by branch.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // A Like value of "%01" restricts to branches whose Filial
                                    // ends in "01".
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for the branch filter. "<" and ">" are not available
                                // for this text property.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpFilial1 = (System.String)tmpValue;
                                            // Exact match on Filial. Because this is string
                                            // equality, "1" and "01" are different values.
                                            query = query.Where(r => r.Filial == tmpFilial1);
                                            break;
                                        case "!=":
                                            var tmpFilial2 = (System.String)tmpValue;
                                            query = query.Where(r => r.Filial != tmpFilial2);
                                            break;
                                        case "Contains":
                                            var tmpFilial7 = (System.String)tmpValue;
                                            query = query.Where(r => r.Filial.Contains(tmpFilial7));
                                            break;
                                        case "StartsWith":
                                            var tmpFilial8 = (System.String)tmpValue;
                                            query = query.Where(r => r.Filial.StartsWith(tmpFilial8));
                                            break;
                                        case "EndsWith":
                                            var tmpFilial9 = (System.String)tmpValue;
                                            query = query.Where(r => r.Filial.EndsWith(tmpFilial9));
                                            break;
                                }
                            }
                        }
                    }

                    // Article id filter on the non-nullable int IdArtigo. Only numeric comparison
                    // operators are handled here, with no Like rewrite.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty article id value is skipped before the int cast.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Accepts the six comparison operators. Two triplets such as ">="
                                // 100 and "<=" 200 together keep ids 100 to 200 inclusive, because
                                // their Where calls stack.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // The value must be a boxed int. A boxed long or a
                                            // string "100" does not unbox to Int32.
                                            var tmpIdArtigo1 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdArtigo == tmpIdArtigo1);
                                            break;
                                        case "!=":
                                            var tmpIdArtigo2 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdArtigo != tmpIdArtigo2);
                                            break;
                                        case "<":
                                            var tmpIdArtigo3 = (System.Int32)tmpValue;
                                            // Strictly below: "<" with 100 keeps ids up to 99.
                                            query = query.Where(r => r.IdArtigo < tmpIdArtigo3);
                                            break;
                                        case "<=":
                                            var tmpIdArtigo4 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdArtigo <= tmpIdArtigo4);
                                            break;
                                        case ">":
                                            var tmpIdArtigo5 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdArtigo > tmpIdArtigo5);
                                            break;
                                        case ">=":
                                            var tmpIdArtigo6 = (System.Int32)tmpValue;
                                            // Inclusive lower bound: ">=" with 100 keeps 100 and
                                            // above.
                                            query = query.Where(r => r.IdArtigo >= tmpIdArtigo6);
                                            break;
                                }
                            }
                        }
                    }

                    // First of five variant-value id loops, on the nullable int
                    // IdArtigoVarianteValor01. Numeric operators only.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor01" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant id 01 value is skipped, so the nullable cast
                                // below always receives a value.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Six comparison operators for variant id 01. Text operators are
                                // not matched and are dropped.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // A boxed int unboxes to int?, so an ordinary int
                                            // value works here. Under C# lifted rules, rows whose
                                            // variant id 01 is null fail "==" against a number.
                                            var tmpIdArtigoVarianteValor011 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor01 == tmpIdArtigoVarianteValor011);
                                            break;
                                        case "!=":
                                            var tmpIdArtigoVarianteValor012 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor01 != tmpIdArtigoVarianteValor012);
                                            break;
                                        case "<":
                                            var tmpIdArtigoVarianteValor013 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor01 < tmpIdArtigoVarianteValor013);
                                            break;
                                        case "<=":
                                            var tmpIdArtigoVarianteValor014 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor01 <= tmpIdArtigoVarianteValor014);
                                            break;
                                        case ">":
                                            var tmpIdArtigoVarianteValor015 = (System.Nullable<int>)tmpValue;
                                            // Worked example: ">" with 5 keeps variant id 01
                                            // values of 6 and above. Null ids fail the comparison
                                            // under C# rules.
                                            query = query.Where(r => r.IdArtigoVarianteValor01 > tmpIdArtigoVarianteValor015);
                                            break;
                                        case ">=":
                                            var tmpIdArtigoVarianteValor016 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor01 >= tmpIdArtigoVarianteValor016);
                                            break;
                                }
                            }
                        }
                    }

                    // Variant value id 02 loop, nullable int, matched by name or by the VALOR_02
                    // alias.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor02" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant id 02 value adds no condition.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch for variant id 02 over the six comparison operators.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpIdArtigoVarianteValor021 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor02 == tmpIdArtigoVarianteValor021);
                                            break;
                                        case "!=":
                                            var tmpIdArtigoVarianteValor022 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor02 != tmpIdArtigoVarianteValor022);
                                            break;
                                        case "<":
                                            var tmpIdArtigoVarianteValor023 = (System.Nullable<int>)tmpValue;
                                            // "<" with 3 keeps variant id 02 values 0 to 2 and any
                                            // negative ones, but not 3.
                                            query = query.Where(r => r.IdArtigoVarianteValor02 < tmpIdArtigoVarianteValor023);
                                            break;
                                        case "<=":
                                            var tmpIdArtigoVarianteValor024 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor02 <= tmpIdArtigoVarianteValor024);
                                            break;
                                        case ">":
                                            var tmpIdArtigoVarianteValor025 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor02 > tmpIdArtigoVarianteValor025);
                                            break;
                                        case ">=":
                                            var tmpIdArtigoVarianteValor026 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor02 >= tmpIdArtigoVarianteValor026);
                                            break;
                                }
                            }
                        }
                    }

                    // Variant value id 03 loop, nullable int.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor03" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant id 03 value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch for variant id 03. An operator such as "Like" matches
                                // no case and is ignored.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpIdArtigoVarianteValor031 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor03 == tmpIdArtigoVarianteValor031);
                                            break;
                                        case "!=":
                                            var tmpIdArtigoVarianteValor032 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor03 != tmpIdArtigoVarianteValor032);
                                            break;
                                        case "<":
                                            var tmpIdArtigoVarianteValor033 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor03 < tmpIdArtigoVarianteValor033);
                                            break;
                                        case "<=":
                                            // Inclusive upper bound: "<=" with 3 keeps 3 as well
                                            // as lower values.
                                            var tmpIdArtigoVarianteValor034 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor03 <= tmpIdArtigoVarianteValor034);
                                            break;
                                        case ">":
                                            var tmpIdArtigoVarianteValor035 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor03 > tmpIdArtigoVarianteValor035);
                                            break;
                                        case ">=":
                                            var tmpIdArtigoVarianteValor036 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor03 >= tmpIdArtigoVarianteValor036);
                                            break;
                                }
                            }
                        }
                    }

                    // Variant value id 04 loop, nullable int, keyed by its name or the VALOR_04
                    // alias.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor04" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant id 04 value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch for variant id 04 over the six comparison operators.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpIdArtigoVarianteValor041 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor04 == tmpIdArtigoVarianteValor041);
                                            break;
                                        case "!=":
                                            var tmpIdArtigoVarianteValor042 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor04 != tmpIdArtigoVarianteValor042);
                                            break;
                                        case "<":
                                            var tmpIdArtigoVarianteValor043 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor04 < tmpIdArtigoVarianteValor043);
                                            break;
                                        case "<=":
                                            var tmpIdArtigoVarianteValor044 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor04 <= tmpIdArtigoVarianteValor044);
                                            break;
                                        case ">":
                                            var tmpIdArtigoVarianteValor045 = (System.Nullable<int>)tmpValue;
                                            // ">" keeps variant id 04 values strictly above the
                                            // given number.
                                            query = query.Where(r => r.IdArtigoVarianteValor04 > tmpIdArtigoVarianteValor045);
                                            break;
                                        case ">=":
                                            var tmpIdArtigoVarianteValor046 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor04 >= tmpIdArtigoVarianteValor046);
                                            break;
                                }
                            }
                        }
                    }

                    // Variant value id 05 loop, the last of the nullable variant id filters.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigoVarianteValor05" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty variant id 05 value adds nothing.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch for variant id 05. As in every loop, each matching
                                // triplet adds its own Where.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpIdArtigoVarianteValor051 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor05 == tmpIdArtigoVarianteValor051);
                                            break;
                                        case "!=":
                                            var tmpIdArtigoVarianteValor052 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor05 != tmpIdArtigoVarianteValor052);
                                            break;
                                        case "<":
                                            var tmpIdArtigoVarianteValor053 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor05 < tmpIdArtigoVarianteValor053);
                                            break;
                                        case "<=":
                                            var tmpIdArtigoVarianteValor054 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor05 <= tmpIdArtigoVarianteValor054);
                                            break;
                                        case ">":
                                            var tmpIdArtigoVarianteValor055 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdArtigoVarianteValor05 > tmpIdArtigoVarianteValor055);
                                            break;
                                        case ">=":
                                            var tmpIdArtigoVarianteValor056 = (System.Nullable<int>)tmpValue;
                                            // Inclusive lower bound on variant id 05: ">=" with 2
                                            // keeps 2 and above.
                                            query = query.Where(r => r.IdArtigoVarianteValor05 >= tmpIdArtigoVarianteValor056);
                                            break;
                                }
                            }
                        }
                    }

                    // Numeric SKU id filter on the nullable int IdSku, unlike the text property
                    // CodSku.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSku" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_SKU")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty SKU id value is skipped before the nullable cast.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Six comparison operators for IdSku. A text operator for this id
                                // does nothing.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // A boxed int value unboxes to int?. Under C# lifted
                                            // rules, rows with a null IdSku fail equality against
                                            // any number.
                                            var tmpIdSku1 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdSku == tmpIdSku1);
                                            break;
                                        case "!=":
                                            var tmpIdSku2 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdSku != tmpIdSku2);
                                            break;
                                        case "<":
                                            var tmpIdSku3 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdSku < tmpIdSku3);
                                            break;
                                        case "<=":
                                            var tmpIdSku4 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdSku <= tmpIdSku4);
                                            break;
                                        case ">":
                                            var tmpIdSku5 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdSku > tmpIdSku5);
                                            break;
                                        case ">=":
                                            var tmpIdSku6 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdSku >= tmpIdSku6);
                                            break;
                                }
                            }
                        }
                    }

                    // IdSkuWeb is a text property despite the Id prefix, so this loop uses the
                    // text rewrite and text operators rather than numeric ranges.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSkuWeb" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_SKU_WEB")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty web SKU id value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Like on the web SKU id is rewritten like any other text
                                // property: "%-A" becomes EndsWith "-A".
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for IdSkuWeb over the five text operators. "<" or ">"
                                // here matches no case.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpIdSkuWeb1 = (System.String)tmpValue;
                                            query = query.Where(r => r.IdSkuWeb == tmpIdSkuWeb1);
                                            break;
                                        case "!=":
                                            var tmpIdSkuWeb2 = (System.String)tmpValue;
                                            query = query.Where(r => r.IdSkuWeb != tmpIdSkuWeb2);
                                            break;
                                        case "Contains":
                                            var tmpIdSkuWeb7 = (System.String)tmpValue;
                                            query = query.Where(r => r.IdSkuWeb.Contains(tmpIdSkuWeb7));
                                            break;
                                        case "StartsWith":
                                            var tmpIdSkuWeb8 = (System.String)tmpValue;
                                            query = query.Where(r => r.IdSkuWeb.StartsWith(tmpIdSkuWeb8));
                                            break;
                                        case "EndsWith":
                                            var tmpIdSkuWeb9 = (System.String)tmpValue;
                                            query = query.Where(r => r.IdSkuWeb.EndsWith(tmpIdSkuWeb9));
                                            break;
                                }
                            }
                        }
                    }

                    // Numeric price-table id filter on the nullable int IdTabPreco, separate from
                    // the text code CodigoTabPreco.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTabPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.ID_TAB_PRECO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty price-table id value adds no filter.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Six comparison operators for IdTabPreco.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // Unboxing a boxed int to int? works. A boxed string
                                            // id would fail, so the caller must send a number for
                                            // this property.
                                            var tmpIdTabPreco1 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdTabPreco == tmpIdTabPreco1);
                                            break;
                                        case "!=":
                                            var tmpIdTabPreco2 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdTabPreco != tmpIdTabPreco2);
                                            break;
                                        case "<":
                                            var tmpIdTabPreco3 = (System.Nullable<int>)tmpValue;
                                            // "<" with 10 keeps price-table ids 9 and below.
                                            query = query.Where(r => r.IdTabPreco < tmpIdTabPreco3);
                                            break;
                                        case "<=":
                                            var tmpIdTabPreco4 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdTabPreco <= tmpIdTabPreco4);
                                            break;
                                        case ">":
                                            var tmpIdTabPreco5 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdTabPreco > tmpIdTabPreco5);
                                            break;
                                        case ">=":
                                            var tmpIdTabPreco6 = (System.Nullable<int>)tmpValue;
                                            query = query.Where(r => r.IdTabPreco >= tmpIdTabPreco6);
                                            break;
                                }
                            }
                        }
                    }

                    // Discount-limit filter on the nullable decimal LimiteDesconto, numeric
                    // operators only.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LimiteDesconto" || e.Value.ToString() == "POS_PRECO_ESTOQUE.LIMITE_DESCONTO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty discount-limit value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch over the six comparison operators. The value must be a
                                // boxed decimal for the casts to succeed.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpLimiteDesconto1 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.LimiteDesconto == tmpLimiteDesconto1);
                                            break;
                                        case "!=":
                                            var tmpLimiteDesconto2 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.LimiteDesconto != tmpLimiteDesconto2);
                                            break;
                                        case "<":
                                            var tmpLimiteDesconto3 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.LimiteDesconto < tmpLimiteDesconto3);
                                            break;
                                        case "<=":
                                            var tmpLimiteDesconto4 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.LimiteDesconto <= tmpLimiteDesconto4);
                                            break;
                                        case ">":
                                            var tmpLimiteDesconto5 = (System.Nullable<decimal>)tmpValue;
                                            // Worked example: ">" with 15.5m keeps limits of 15.51
                                            // and above. Under C# lifted rules, null limits fail
                                            // the test.
                                            query = query.Where(r => r.LimiteDesconto > tmpLimiteDesconto5);
                                            break;
                                        case ">=":
                                            var tmpLimiteDesconto6 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.LimiteDesconto >= tmpLimiteDesconto6);
                                            break;
                                }
                            }
                        }
                    }

                    // Store filter on the text property Loja, keyed by "Loja" or
                    // "POS_PRECO_ESTOQUE.LOJA".
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Loja" || e.Value.ToString() == "POS_PRECO_ESTOQUE.LOJA")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty store value leaves the query unrestricted by store.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // A Like value with marks at both ends on the store becomes
                                    // Contains on Loja.
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for the store filter over the five text operators.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpLoja1 = (System.String)tmpValue;
                                            query = query.Where(r => r.Loja == tmpLoja1);
                                            break;
                                        case "!=":
                                            var tmpLoja2 = (System.String)tmpValue;
                                            query = query.Where(r => r.Loja != tmpLoja2);
                                            break;
                                        case "Contains":
                                            var tmpLoja7 = (System.String)tmpValue;
                                            query = query.Where(r => r.Loja.Contains(tmpLoja7));
                                            break;
                                        case "StartsWith":
                                            var tmpLoja8 = (System.String)tmpValue;
                                            query = query.Where(r => r.Loja.StartsWith(tmpLoja8));
                                            break;
                                        case "EndsWith":
                                            var tmpLoja9 = (System.String)tmpValue;
                                            query = query.Where(r => r.Loja.EndsWith(tmpLoja9));
                                            break;
                                }
                            }
                        }
                    }

                    // LxEmbalagem filter on a non-nullable int. Besides the property name, a Field
                    // entry whose text is "0" is also taken as this property.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxEmbalagem" || e.Value.ToString() == "0")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty LxEmbalagem value is skipped before the int cast.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Six comparison operators. Text operators for LxEmbalagem are
                                // ignored.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // The value must be a boxed int. A string "2" would
                                            // not unbox to Int32.
                                            var tmpLxEmbalagem1 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.LxEmbalagem == tmpLxEmbalagem1);
                                            break;
                                        case "!=":
                                            var tmpLxEmbalagem2 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.LxEmbalagem != tmpLxEmbalagem2);
                                            break;
                                        case "<":
                                            var tmpLxEmbalagem3 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.LxEmbalagem < tmpLxEmbalagem3);
                                            break;
                                        case "<=":
                                            var tmpLxEmbalagem4 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.LxEmbalagem <= tmpLxEmbalagem4);
                                            break;
                                        case ">":
                                            var tmpLxEmbalagem5 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.LxEmbalagem > tmpLxEmbalagem5);
                                            break;
                                        case ">=":
                                            var tmpLxEmbalagem6 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.LxEmbalagem >= tmpLxEmbalagem6);
                                            break;
                                }
                            }
                        }
                    }

                    // Weight filter on the nullable decimal Peso, numeric operators only.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Peso" || e.Value.ToString() == "POS_PRECO_ESTOQUE.PESO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty weight value adds no condition.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch for Peso. The value must be a boxed decimal, so 1.5
                                // sent as a double would fail the unboxing.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpPeso1 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Peso == tmpPeso1);
                                            break;
                                        case "!=":
                                            var tmpPeso2 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Peso != tmpPeso2);
                                            break;
                                        case "<":
                                            var tmpPeso3 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Peso < tmpPeso3);
                                            break;
                                        case "<=":
                                            var tmpPeso4 = (System.Nullable<decimal>)tmpValue;
                                            // Inclusive upper bound: "<=" with 1.5m keeps weights
                                            // up to and including 1.5.
                                            query = query.Where(r => r.Peso <= tmpPeso4);
                                            break;
                                        case ">":
                                            var tmpPeso5 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Peso > tmpPeso5);
                                            break;
                                        case ">=":
                                            var tmpPeso6 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Peso >= tmpPeso6);
                                            break;
                                }
                            }
                        }
                    }

                    // Price filter on the nullable decimal Preco. Range searches come from two
                    // triplets, one ">=" and one "<=".
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Preco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.PRECO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty price value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Six comparison operators for Preco. A "Like" on a price has no
                                // effect.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // Exact decimal equality: 10m and 10.00m compare equal
                                            // as decimals, but the value must still arrive boxed
                                            // as a decimal.
                                            var tmpPreco1 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Preco == tmpPreco1);
                                            break;
                                        case "!=":
                                            var tmpPreco2 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Preco != tmpPreco2);
                                            break;
                                        case "<":
                                            var tmpPreco3 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Preco < tmpPreco3);
                                            break;
                                        case "<=":
                                            var tmpPreco4 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Preco <= tmpPreco4);
                                            break;
                                        case ">":
                                            var tmpPreco5 = (System.Nullable<decimal>)tmpValue;
                                            // Worked example: ">" with 50m keeps 50.01 and above
                                            // and drops 50 itself. Under C# rules, null prices
                                            // fail the test.
                                            query = query.Where(r => r.Preco > tmpPreco5);
                                            break;
                                        case ">=":
                                            var tmpPreco6 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.Preco >= tmpPreco6);
                                            break;
                                }
                            }
                        }
                    }

                    // Original-price filter on the nullable decimal PrecoOriginal, handled
                    // separately from the current price Preco.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoOriginal" || e.Value.ToString() == "POS_PRECO_ESTOQUE.PRECO_ORIGINAL")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty original-price value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch over the six comparison operators for PrecoOriginal.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpPrecoOriginal1 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.PrecoOriginal == tmpPrecoOriginal1);
                                            break;
                                        case "!=":
                                            var tmpPrecoOriginal2 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.PrecoOriginal != tmpPrecoOriginal2);
                                            break;
                                        case "<":
                                            var tmpPrecoOriginal3 = (System.Nullable<decimal>)tmpValue;
                                            // "<" with 100m keeps original prices below 100 only.
                                            query = query.Where(r => r.PrecoOriginal < tmpPrecoOriginal3);
                                            break;
                                        case "<=":
                                            var tmpPrecoOriginal4 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.PrecoOriginal <= tmpPrecoOriginal4);
                                            break;
                                        case ">":
                                            var tmpPrecoOriginal5 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.PrecoOriginal > tmpPrecoOriginal5);
                                            break;
                                        case ">=":
                                            var tmpPrecoOriginal6 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.PrecoOriginal >= tmpPrecoOriginal6);
                                            break;
                                }
                            }
                        }
                    }

                    // Stock-balance filter on the nullable decimal StkSaldoQtde. Unlike the
                    // ComEstoque flag, it allows ranges, for example ">" with 0m.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "StkSaldoQtde" || e.Value.ToString() == "POS_PRECO_ESTOQUE.STK_SALDO_QTDE")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty stock-balance value is skipped before the decimal cast.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Six comparison operators for the stock balance.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpStkSaldoQtde1 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.StkSaldoQtde == tmpStkSaldoQtde1);
                                            break;
                                        case "!=":
                                            var tmpStkSaldoQtde2 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.StkSaldoQtde != tmpStkSaldoQtde2);
                                            break;
                                        case "<":
                                            var tmpStkSaldoQtde3 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.StkSaldoQtde < tmpStkSaldoQtde3);
                                            break;
                                        case "<=":
                                            var tmpStkSaldoQtde4 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.StkSaldoQtde <= tmpStkSaldoQtde4);
                                            break;
                                        case ">":
                                            // Worked example: ">" with 0m keeps balances such as
                                            // 0.5 and 3 and drops 0 and negative balances. Under
                                            // C# lifted rules, null balances are dropped as well.
                                            var tmpStkSaldoQtde5 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.StkSaldoQtde > tmpStkSaldoQtde5);
                                            break;
                                        case ">=":
                                            var tmpStkSaldoQtde6 = (System.Nullable<decimal>)tmpValue;
                                            query = query.Where(r => r.StkSaldoQtde >= tmpStkSaldoQtde6);
                                            break;
                                }
                            }
                        }
                    }

                    // Size filter on the non-nullable int Tamanho, numeric operators only.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Tamanho" || e.Value.ToString() == "POS_PRECO_ESTOQUE.TAMANHO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty size value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch for Tamanho over the six comparison operators.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // The value must be a boxed int. A text size such as
                                            // "M" would not unbox to Int32.
                                            var tmpTamanho1 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.Tamanho == tmpTamanho1);
                                            break;
                                        case "!=":
                                            var tmpTamanho2 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.Tamanho != tmpTamanho2);
                                            break;
                                        case "<":
                                            var tmpTamanho3 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.Tamanho < tmpTamanho3);
                                            break;
                                        case "<=":
                                            var tmpTamanho4 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.Tamanho <= tmpTamanho4);
                                            break;
                                        case ">":
                                            var tmpTamanho5 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.Tamanho > tmpTamanho5);
                                            break;
                                        case ">=":
                                            var tmpTamanho6 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.Tamanho >= tmpTamanho6);
                                            break;
                                }
                            }
                        }
                    }

                    // Document uid filter on the text property UidDocumento, keyed by its name or
                    // by "POS_PRECO_ESTOQUE.UID_DOCUMENTO".
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "UidDocumento" || e.Value.ToString() == "POS_PRECO_ESTOQUE.UID_DOCUMENTO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty document uid value adds nothing.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                if (tmpOperator == "Like")
                                {
                                    string strValue = tmpValue.ToString();

                                    // Like on the uid follows the same rewrite, so "%abc%" becomes
                                    // Contains "abc".
                                    if (strValue.Right(1) == "%" && strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else
                                        if (strValue.Left(1) == "%")
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strValue = strValue.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }

                                    tmpValue = strValue;
                                }
                                // Dispatch for UidDocumento over the five text operators.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            var tmpUidDocumento1 = (System.String)tmpValue;
                                            query = query.Where(r => r.UidDocumento == tmpUidDocumento1);
                                            break;
                                        case "!=":
                                            var tmpUidDocumento2 = (System.String)tmpValue;
                                            query = query.Where(r => r.UidDocumento != tmpUidDocumento2);
                                            break;
                                        case "Contains":
                                            var tmpUidDocumento7 = (System.String)tmpValue;
                                            query = query.Where(r => r.UidDocumento.Contains(tmpUidDocumento7));
                                            break;
                                        case "StartsWith":
                                            var tmpUidDocumento8 = (System.String)tmpValue;
                                            query = query.Where(r => r.UidDocumento.StartsWith(tmpUidDocumento8));
                                            break;
                                        case "EndsWith":
                                            var tmpUidDocumento9 = (System.String)tmpValue;
                                            query = query.Where(r => r.UidDocumento.EndsWith(tmpUidDocumento9));
                                            break;
                                }
                            }
                        }
                    }

                    // Price-variation flag filter on the bool VariaPreco, with only "==" and "!="
                    // and no Like rewrite.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VariaPreco" || e.Value.ToString() == "POS_PRECO_ESTOQUE.VARIA_PRECO")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty flag value is skipped before the bool cast.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Any operator other than "==" or "!=" leaves the VariaPreco
                                // filter out.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // The value must be a boxed bool. The text "false"
                                            // would not unbox.
                                            var tmpVariaPreco1 = (System.Boolean)tmpValue;
                                            query = query.Where(r => r.VariaPreco == tmpVariaPreco1);
                                            break;
                                        case "!=":
                                            var tmpVariaPreco2 = (System.Boolean)tmpValue;
                                            query = query.Where(r => r.VariaPreco != tmpVariaPreco2);
                                            break;
                                }
                            }
                        }
                    }
                    // Kit-item id filter on the non-nullable int IdItemKit. Besides the property
                    // name, a Field entry whose text is "1" is also taken as this property.
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdItemKit" || e.Value.ToString() == "1")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty kit-item id value is skipped.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Six comparison operators for IdItemKit. Text operators are
                                // ignored.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // The value must be a boxed int for the unboxing to
                                            // succeed.
                                            var tmpIdItemKit1 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdItemKit == tmpIdItemKit1);
                                            break;
                                        case "!=":
                                            var tmpIdItemKit2 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdItemKit != tmpIdItemKit2);
                                            break;
                                        case "<":
                                            var tmpIdItemKit3 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdItemKit < tmpIdItemKit3);
                                            break;
                                        case "<=":
                                            var tmpIdItemKit4 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdItemKit <= tmpIdItemKit4);
                                            break;
                                        case ">":
                                            var tmpIdItemKit5 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdItemKit > tmpIdItemKit5);
                                            break;
                                        case ">=":
                                            var tmpIdItemKit6 = (System.Int32)tmpValue;
                                            query = query.Where(r => r.IdItemKit >= tmpIdItemKit6);
                                            break;
                                }
                            }
                        }
                    }

                    // Serial-control flag filter on the nullable bool ControlaSerial, with only
                    // "==" and "!=".
                    foreach (var expression in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ControlaSerial" || e.Value.ToString() == "POS_PRECO_ESTOQUE.CONTROLA_SERIAL")))
                    {
                        index = item.Expressions.IndexOf(expression);

                        if (index + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
                            {
                                string tmpOperator = item.Expressions[index + 1].Value.ToString();
                                object tmpValue = item.Expressions[index + 2].Value;

                                // An empty serial flag value is skipped, so the nullable cast
                                // always receives a value.
                                if (tmpValue.IsNullOrEmpty())
                                    continue;
                                
                                // Dispatch for ControlaSerial. Ranges and text operators have no
                                // case here.
                                switch (tmpOperator)
                                {
                                        case "==":
                                            // A boxed bool unboxes to bool?. Under C# lifted
                                            // rules, rows whose ControlaSerial is null fail "=="
                                            // with either true or false.
                                            var tmpControlaSerial1 = (System.Nullable<bool>)tmpValue;
                                            query = query.Where(r => r.ControlaSerial == tmpControlaSerial1);
                                            break;
                                        case "!=":
                                            // Under C# lifted rules, "!=" with true keeps false
                                            // rows and null rows. How the query provider
                                            // translates null comparisons can differ.
                                            var tmpControlaSerial2 = (System.Nullable<bool>)tmpValue;
                                            query = query.Where(r => r.ControlaSerial != tmpControlaSerial2);
                                            break;
                                }
                            }
                        }
                    }

              #endregion
                }
            }
        }
        #endregion
	}
}
