/*
 * Wraps one LjEtlLojaConsertoDomainService as an IServiceProvider whose GetService ignores the
 * requested type and returns that same stored instance for every request.
 */
using System;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    public class LjEtlLojaConsertoServiceProvider : IServiceProvider
    {
        private LjEtlLojaConsertoDomainService instance;
        public LjEtlLojaConsertoServiceProvider(LjEtlLojaConsertoDomainService serviceInstance)
        {
            instance = serviceInstance;
		}

        public object GetService(Type serviceType)
        {
            return instance;
		}
    }
}
