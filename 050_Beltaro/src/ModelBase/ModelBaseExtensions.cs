using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ModelBase
{
    /// <summary>
    /// Expressions the model base builds its filters from: And joins two conditions, Expand
    /// (inside an expression) applies another expression to an argument, and ToExpandable lets a
    /// query's conditions hold such calls by inlining them before the query runs.
    /// </summary>
    public static class ModelBaseExpressionExtension
    {
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            var parameter = left.Parameters[0];
            var body = new ParameterReplacer(right.Parameters[0], parameter).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, body), parameter);
        }

        /// <summary>Applies expression to argument (inlined by ToExpandable's queries).</summary>
        public static TResult Expand<T, TResult>(this Expression<Func<T, TResult>> expression, T argument)
        {
            return expression.Compile()(argument);
        }

        public static IQueryable<T> ToExpandable<T>(this IQueryable<T> query)
        {
            return new ExpandableQuery<T>(query);
        }

        internal static Expression ExpandCalls(Expression expression)
        {
            return new ExpandVisitor().Visit(expression);
        }

        private class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression _From;
            private readonly Expression _To;

            public ParameterReplacer(ParameterExpression from, Expression to)
            {
                _From = from;
                _To = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == _From ? _To : base.VisitParameter(node);
            }
        }

        private class ExpandVisitor : ExpressionVisitor
        {
            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (node.Method.Name == nameof(Expand) && node.Method.DeclaringType == typeof(ModelBaseExpressionExtension))
                {
                    var lambda = (LambdaExpression)Evaluate(node.Arguments[0]);
                    var argument = Visit(node.Arguments[1]);
                    return Visit(new ParameterReplacer(lambda.Parameters[0], argument).Visit(lambda.Body));
                }
                return base.VisitMethodCall(node);
            }

            private static object Evaluate(Expression expression)
            {
                if (expression is ConstantExpression constant)
                    return constant.Value;
                return Expression.Lambda(expression).Compile().DynamicInvoke();
            }
        }

        private class ExpandableQuery<T> : IQueryable<T>, IQueryProvider
        {
            private readonly IQueryable<T> _Inner;

            public ExpandableQuery(IQueryable<T> inner)
            {
                _Inner = inner;
            }

            public Type ElementType => _Inner.ElementType;
            public Expression Expression => _Inner.Expression;
            public IQueryProvider Provider => this;

            public IEnumerator<T> GetEnumerator() => _Inner.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            public IQueryable CreateQuery(Expression expression) => _Inner.Provider.CreateQuery(ExpandCalls(expression));

            public IQueryable<TElement> CreateQuery<TElement>(Expression expression) =>
                new ExpandableQuery<TElement>(_Inner.Provider.CreateQuery<TElement>(ExpandCalls(expression)));

            public object Execute(Expression expression) => _Inner.Provider.Execute(ExpandCalls(expression));

            public TResult Execute<TResult>(Expression expression) => _Inner.Provider.Execute<TResult>(ExpandCalls(expression));
        }
    }

    /// <summary>
    /// Marks a property holding the record that the column SourceColumn of this record points at.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class One2OneAttribute : Attribute
    {
        public string SourceColumn { get; set; }

        /// <summary>The column of the other record that SourceColumn's value is looked up in.</summary>
        public string DestinationColumn { get; set; }

        public One2OneAttribute() { }

        public One2OneAttribute(string sourceColumn)
        {
            SourceColumn = sourceColumn;
        }
    }

    /// <summary>
    /// Marks a property holding the child records of this record.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class One2ManyAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a model whose validation hash takes only the properties marked CustomHashOrder, in
    /// their order.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CustomHash : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class CustomHashOrder : Attribute
    {
        public int Order { get; set; }

        public CustomHashOrder(int order)
        {
            Order = order;
        }
    }
}

namespace SQLiteApp
{
    /// <summary>
    /// The model base's exception text: the message of the exception and of each inner one.
    /// </summary>
    public static class ModelBaseExceptionExtension
    {
        public static string ModelBaseGetCompleteExceptionMessage(this Exception source)
        {
            string message = "";
            for (Exception ex = source; ex != null; ex = ex.InnerException)
                message += (message.Length > 0 ? "\r\n" : "") + ex.Message;
            return message;
        }
    }
}
