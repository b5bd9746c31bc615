using System;
using System.Linq.Expressions;

namespace ModelBase
{
    public static class ExpressionExtension
    {
        /// <summary>
        /// Value of the expression for arg, for use inside other expressions (the filters of
        /// ModelBase).
        /// </summary>
        public static TResult Expand<T, TResult>(this Expression<Func<T, TResult>> expression, T arg)
        {
            return expression.Compile()(arg);
        }
    }
}
