// Part of the Web API OData stand-in: reads OData v3 $filter and $orderby expressions into LINQ expressions over the
// entity class: eq ne gt ge lt le, and or not, add sub mul div mod, parentheses, property paths (A/B), literals, and
// the functions substringof startswith endswith length indexof substring tolower toupper trim concat year month day
// hour minute second round floor ceiling.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace System.Web.Http.OData.Query
{
    internal class FilterBinder
    {
        private readonly List<string> _Tokens;
        private int _Position;
        private readonly ParameterExpression _Item;

        private FilterBinder(string text, ParameterExpression item)
        {
            _Tokens = Tokenize(text);
            _Item = item;
        }

        public static LambdaExpression BindFilter(string filter, Type elementType)
        {
            var item = Expression.Parameter(elementType, "$it");
            var binder = new FilterBinder(filter, item);
            var body = binder.ParseOr();
            binder.ExpectEnd();
            if (body.Type == typeof(bool?)) body = Expression.Equal(body, Expression.Constant(true, typeof(bool?)));
            if (body.Type != typeof(bool)) throw new ODataException("The $filter expression must be a boolean.");
            return Expression.Lambda(body, item);
        }

        /// <summary>The $orderby clauses: each a property path and whether it is descending.</summary>
        public static List<KeyValuePair<LambdaExpression, bool>> BindOrderBy(string orderBy, Type elementType)
        {
            var clauses = new List<KeyValuePair<LambdaExpression, bool>>();
            foreach (var part in orderBy.Split(','))
            {
                var item = Expression.Parameter(elementType, "$it");
                var binder = new FilterBinder(part, item);
                var body = binder.ParseAdditive();
                bool descending = false;
                if (binder.Peek() == "desc") { descending = true; binder._Position++; }
                else if (binder.Peek() == "asc") binder._Position++;
                binder.ExpectEnd();
                clauses.Add(new KeyValuePair<LambdaExpression, bool>(Expression.Lambda(body, item), descending));
            }
            return clauses;
        }

        private string Peek()
        {
            return _Position < _Tokens.Count ? _Tokens[_Position] : null;
        }

        private string Next()
        {
            if (_Position >= _Tokens.Count) throw new ODataException("The expression ends too early.");
            return _Tokens[_Position++];
        }

        private void Expect(string token)
        {
            var next = Next();
            if (next != token) throw new ODataException(string.Format("'{0}' expected where '{1}' stands.", token, next));
        }

        private void ExpectEnd()
        {
            if (_Position < _Tokens.Count) throw new ODataException(string.Format("Syntax error at '{0}'.", _Tokens[_Position]));
        }

        private Expression ParseOr()
        {
            var left = ParseAnd();
            while (Peek() == "or")
            {
                _Position++;
                left = Logical(left, ParseAnd(), Expression.OrElse);
            }
            return left;
        }

        private Expression ParseAnd()
        {
            var left = ParseComparison();
            while (Peek() == "and")
            {
                _Position++;
                left = Logical(left, ParseComparison(), Expression.AndAlso);
            }
            return left;
        }

        private static Expression Logical(Expression left, Expression right, Func<Expression, Expression, BinaryExpression> make)
        {
            return make(ToBool(left), ToBool(right));
        }

        private static Expression ToBool(Expression e)
        {
            if (e.Type == typeof(bool)) return e;
            if (e.Type == typeof(bool?)) return Expression.Equal(e, Expression.Constant(true, typeof(bool?)));
            throw new ODataException("A boolean operand was expected.");
        }

        private Expression ParseComparison()
        {
            var left = ParseAdditive();
            var op = Peek();
            switch (op)
            {
                case "eq": case "ne": case "gt": case "ge": case "lt": case "le":
                    _Position++;
                    return Compare(op, left, ParseAdditive());
            }
            return left;
        }

        private Expression ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (Peek() == "add" || Peek() == "sub")
            {
                var op = Next();
                var right = ParseMultiplicative();
                Promote(ref left, ref right);
                left = op == "add" ? Expression.Add(left, right) : Expression.Subtract(left, right);
            }
            return left;
        }

        private Expression ParseMultiplicative()
        {
            var left = ParseUnary();
            while (Peek() == "mul" || Peek() == "div" || Peek() == "mod")
            {
                var op = Next();
                var right = ParseUnary();
                Promote(ref left, ref right);
                left = op == "mul" ? Expression.Multiply(left, right) : op == "div" ? (Expression)Expression.Divide(left, right) : Expression.Modulo(left, right);
            }
            return left;
        }

        private Expression ParseUnary()
        {
            if (Peek() == "not")
            {
                _Position++;
                return Expression.Not(ToBool(ParseUnary()));
            }
            if (Peek() == "-")
            {
                _Position++;
                return Expression.Negate(ParseUnary());
            }
            return ParsePrimary();
        }

        private Expression ParsePrimary()
        {
            var token = Next();
            if (token == "(")
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (token[0] == '\'' || char.IsDigit(token[0]) || token.Contains("'") || token == "null" || token == "true" || token == "false")
            {
                var value = ODataLiteral.Parse(token);
                return value == null ? (Expression)Expression.Constant(null) : Expression.Constant(value);
            }
            if (Peek() == "(")
            {
                _Position++;
                var arguments = new List<Expression>();
                if (Peek() != ")")
                {
                    arguments.Add(ParseOr());
                    while (Peek() == ",")
                    {
                        _Position++;
                        arguments.Add(ParseOr());
                    }
                }
                Expect(")");
                return Function(token, arguments);
            }
            // a property path: A/B/C
            Expression member = Property(_Item, token);
            while (Peek() == "/")
            {
                _Position++;
                member = Property(member, Next());
            }
            return member;
        }

        private static Expression Property(Expression instance, string name)
        {
            var property = instance.Type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
                throw new ODataException(string.Format("Could not find a property named '{0}' on type '{1}'.", name, instance.Type.FullName));
            return Expression.Property(instance, property);
        }

        private static readonly MethodInfo StringCompare = typeof(string).GetMethod("Compare", new[] { typeof(string), typeof(string) });

        private static Expression Compare(string op, Expression left, Expression right)
        {
            Promote(ref left, ref right);
            if (left.Type == typeof(string) && op != "eq" && op != "ne")
            {
                left = Expression.Call(StringCompare, left, right);
                right = Expression.Constant(0);
            }
            switch (op)
            {
                case "eq": return Expression.Equal(left, right);
                case "ne": return Expression.NotEqual(left, right);
                case "gt": return Expression.GreaterThan(left, right);
                case "ge": return Expression.GreaterThanOrEqual(left, right);
                case "lt": return Expression.LessThan(left, right);
                default: return Expression.LessThanOrEqual(left, right);
            }
        }

        private static readonly Type[] NumericOrder = { typeof(byte), typeof(short), typeof(int), typeof(long), typeof(float), typeof(double), typeof(decimal) };

        /// <summary>Brings both operands to one type: a literal takes the other side's type; else nullable and numeric widening.</summary>
        private static void Promote(ref Expression left, ref Expression right)
        {
            if (left.Type == right.Type) return;
            var constantRight = right as ConstantExpression;
            var constantLeft = left as ConstantExpression;
            if (constantRight != null && constantLeft == null) right = Literal(constantRight, left.Type);
            else if (constantLeft != null) left = Literal(constantLeft, right.Type);
            if (left.Type == right.Type) return;
            var l = Nullable.GetUnderlyingType(left.Type) ?? left.Type;
            var r = Nullable.GetUnderlyingType(right.Type) ?? right.Type;
            bool nullable = l != left.Type || r != right.Type;
            var common = l;
            if (l != r)
            {
                int li = Array.IndexOf(NumericOrder, l), ri = Array.IndexOf(NumericOrder, r);
                if (li < 0 || ri < 0) throw new ODataException(string.Format("A {0} cannot be compared with a {1}.", l.Name, r.Name));
                common = NumericOrder[Math.Max(li, ri)];
            }
            var target = nullable && common.IsValueType ? typeof(Nullable<>).MakeGenericType(common) : common;
            if (left.Type != target) left = Expression.Convert(left, target);
            if (right.Type != target) right = Expression.Convert(right, target);
        }

        private static Expression Literal(ConstantExpression constant, Type type)
        {
            if (constant.Value == null)
            {
                if (type.IsValueType && Nullable.GetUnderlyingType(type) == null) type = typeof(Nullable<>).MakeGenericType(type);
                return Expression.Constant(null, type);
            }
            try { return Expression.Constant(ODataLiteral.ConvertTo(constant.Value, type), type); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
            {
                throw new ODataException(string.Format("The literal '{0}' is no value of {1}.", constant.Value, type.Name));
            }
        }

        private static Expression Function(string name, List<Expression> arguments)
        {
            Func<int, Expression> arg = i =>
            {
                if (i >= arguments.Count) throw new ODataException(string.Format("The function '{0}' needs more arguments.", name));
                return arguments[i];
            };
            Func<Expression, Expression> text = e => e.Type == typeof(string) ? e : e is ConstantExpression ? Literal((ConstantExpression)e, typeof(string)) : Expression.Convert(e, typeof(string));
            Func<Expression, Expression> integer = e => e.Type == typeof(int) ? e : e is ConstantExpression ? Literal((ConstantExpression)e, typeof(int)) : Expression.Convert(e, typeof(int));
            switch (name)
            {
                case "substringof": return Call(text(arg(1)), "Contains", text(arg(0)));
                case "startswith": return Call(text(arg(0)), "StartsWith", text(arg(1)));
                case "endswith": return Call(text(arg(0)), "EndsWith", text(arg(1)));
                case "indexof": return Call(text(arg(0)), "IndexOf", text(arg(1)));
                case "length": return Expression.Property(text(arg(0)), "Length");
                case "tolower": return Call(text(arg(0)), "ToLower");
                case "toupper": return Call(text(arg(0)), "ToUpper");
                case "trim": return Call(text(arg(0)), "Trim");
                case "substring":
                    return arguments.Count > 2 ? Call(text(arg(0)), "Substring", integer(arg(1)), integer(arg(2))) : Call(text(arg(0)), "Substring", integer(arg(1)));
                case "concat": return Expression.Call(typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) }), text(arg(0)), text(arg(1)));
                case "year": case "month": case "day": case "hour": case "minute": case "second":
                    {
                        var date = arg(0);
                        if (Nullable.GetUnderlyingType(date.Type) != null) date = Expression.Property(date, "Value");
                        return Expression.Property(date, CultureInfo.InvariantCulture.TextInfo.ToTitleCase(name));
                    }
                case "round": case "floor": case "ceiling":
                    {
                        var number = arg(0);
                        if (Nullable.GetUnderlyingType(number.Type) != null) number = Expression.Property(number, "Value");
                        if (number.Type != typeof(decimal)) number = Expression.Convert(number, typeof(double));
                        return Expression.Call(typeof(Math).GetMethod(CultureInfo.InvariantCulture.TextInfo.ToTitleCase(name), new[] { number.Type }), number);
                    }
            }
            throw new ODataException(string.Format("Unknown function '{0}'.", name));
        }

        private static Expression Call(Expression instance, string method, params Expression[] arguments)
        {
            return Expression.Call(instance, typeof(string).GetMethod(method, arguments.Select(a => a.Type).ToArray()), arguments);
        }

        private static List<string> Tokenize(string text)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '(' || c == ')' || c == ',' || c == '/') { tokens.Add(c.ToString()); i++; continue; }
                var token = new StringBuilder();
                if (c == '-' && (i + 1 >= text.Length || !char.IsDigit(text[i + 1]) || (tokens.Count > 0 && tokens[tokens.Count - 1] != "(" && !IsOperator(tokens[tokens.Count - 1]))))
                {
                    tokens.Add("-");
                    i++;
                    continue;
                }
                while (i < text.Length)
                {
                    c = text[i];
                    if (c == '\'')
                    {
                        // a quoted part, '' standing for a quote
                        token.Append(c);
                        i++;
                        while (i < text.Length)
                        {
                            token.Append(text[i]);
                            if (text[i] == '\'')
                            {
                                if (i + 1 < text.Length && text[i + 1] == '\'') { token.Append('\''); i += 2; continue; }
                                i++;
                                break;
                            }
                            i++;
                        }
                        continue;
                    }
                    if (char.IsWhiteSpace(c) || c == '(' || c == ')' || c == ',' || c == '/') break;
                    token.Append(c);
                    i++;
                }
                tokens.Add(token.ToString());
            }
            return tokens;
        }

        private static bool IsOperator(string token)
        {
            switch (token)
            {
                case "eq": case "ne": case "gt": case "ge": case "lt": case "le": case "and": case "or": case "not":
                case "add": case "sub": case "mul": case "div": case "mod": case ",": return true;
            }
            return false;
        }
    }

    /// <summary>A query option the stand-in cannot read (the answer is 400 Bad Request).</summary>
    internal class ODataException : Exception
    {
        public ODataException(string message) : base(message) { }
    }
}
