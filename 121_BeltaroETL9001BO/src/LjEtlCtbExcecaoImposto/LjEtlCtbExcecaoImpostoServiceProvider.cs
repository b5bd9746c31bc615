/*
 * Hands out one domain service instance: GetService ignores the requested type and always returns
 * the instance given at construction.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    public class LjEtlCtbExcecaoImpostoServiceProvider : IServiceProvider
    {
        private LjEtlCtbExcecaoImpostoDomainService instance;

        public LjEtlCtbExcecaoImpostoServiceProvider(LjEtlCtbExcecaoImpostoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public Object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
