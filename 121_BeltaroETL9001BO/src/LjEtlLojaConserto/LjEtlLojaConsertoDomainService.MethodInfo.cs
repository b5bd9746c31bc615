namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;

    public partial class LjEtlLojaConsertoDomainService
    {
        /// <summary>The method a call expression calls, as the searches name themselves for the method filter.</summary>
        private static MethodInfo GetMethodInfo<T>(Expression<Func<T>> call)
        {
            return ((MethodCallExpression)call.Body).Method;
        }
    }
}
