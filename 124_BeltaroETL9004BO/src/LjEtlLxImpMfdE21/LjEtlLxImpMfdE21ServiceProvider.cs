/*
 * Exposes one stored domain service through IServiceProvider, so callers get that object from
 * every lookup.
 */
using System;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE21
{
    public class LjEtlLxImpMfdE21ServiceProvider
        : IServiceProvider
    {

        private LjEtlLxImpMfdE21DomainService instance;
        public LjEtlLxImpMfdE21ServiceProvider(LjEtlLxImpMfdE21DomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // Ignores serviceType, so even unrelated types receive this same instance.
            return this.instance;
        }
    }
}
