/*
 * A contract for building a replacement expression tree from a receiver expression and argument
 * expressions.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ModelBase
{
    public interface IMethodExpander
    {
        Expression Expand(Expression selfRef, IEnumerable<Expression> parameters);
    }
}
