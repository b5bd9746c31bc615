/*
 * Holds one domain service given at construction and returns it for every lookup.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlBancos
{
    public class LjEtlBancosServiceProvider : IServiceProvider
    {
        private LjEtlBancosDomainService instance;

        public LjEtlBancosServiceProvider(LjEtlBancosDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // Any serviceType, even an unrelated one, yields this instance.
            return instance;
        }
    }
}
