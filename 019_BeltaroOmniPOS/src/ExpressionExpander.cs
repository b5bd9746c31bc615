using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Inlines invocations of lambda expressions (also those held in captured variables) so that a
    /// query provider receives one plain expression tree.
    /// </summary>
    public static class ExpressionExpander
    {
        public static Expression<TDelegate> ExpandExpr<TDelegate>(this Expression<TDelegate> expression)
        {
            return (Expression<TDelegate>)new Expander().Visit(expression);
        }

        public static Expression ExpandExprUntyped(this Expression expression)
        {
            return new Expander().Visit(expression);
        }

        /// <summary>Both conditions; the second is invoked on the first's parameter (ExpandExpr inlines it).</summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, Expression.Invoke(right, left.Parameters)), left.Parameters);
        }

        /// <summary>Either condition; the second is invoked on the first's parameter (ExpandExpr inlines it).</summary>
        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return Expression.Lambda<Func<T, bool>>(Expression.OrElse(left.Body, Expression.Invoke(right, left.Parameters)), left.Parameters);
        }

        private class Expander : ExpressionVisitor
        {
            private readonly Dictionary<ParameterExpression, Expression> _Replacements = new Dictionary<ParameterExpression, Expression>();

            protected override Expression VisitInvocation(InvocationExpression node)
            {
                var lambda = AsLambda(node.Expression);
                if (lambda == null)
                    return base.VisitInvocation(node);
                return Inline(lambda, node.Arguments);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                // expr.Compile().Invoke(args) and expr.Invoke(args) on a lambda expression
                if (node.Method.Name == "Invoke" && node.Object is MethodCallExpression compile && compile.Method.Name == "Compile")
                {
                    var lambda = AsLambda(compile.Object);
                    if (lambda != null)
                        return Inline(lambda, node.Arguments);
                }
                return base.VisitMethodCall(node);
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return _Replacements.TryGetValue(node, out Expression replacement) ? replacement : node;
            }

            private Expression Inline(LambdaExpression lambda, IEnumerable<Expression> arguments)
            {
                var args = arguments.Select(Visit).ToList();
                for (int i = 0; i < lambda.Parameters.Count; i++)
                    _Replacements[lambda.Parameters[i]] = args[i];
                var body = Visit(lambda.Body);
                foreach (var p in lambda.Parameters)
                    _Replacements.Remove(p);
                return body;
            }

            /// <summary>The lambda an expression stands for: a quoted or literal lambda, or one held in a captured variable.</summary>
            private static LambdaExpression AsLambda(Expression expression)
            {
                switch (expression)
                {
                    case null:
                        return null;
                    case LambdaExpression lambda:
                        return lambda;
                    case UnaryExpression quote when quote.NodeType == ExpressionType.Quote:
                        return quote.Operand as LambdaExpression;
                    case MemberExpression member when typeof(LambdaExpression).IsAssignableFrom(member.Type):
                        return Expression.Lambda(member).Compile().DynamicInvoke() as LambdaExpression;
                    case ConstantExpression constant:
                        return constant.Value as LambdaExpression;
                    default:
                        return null;
                }
            }
        }
    }
}
