/*
 * Wraps one domain service instance as an IServiceProvider that answers every request with it.
 */
using System;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE15
{
    public class LjEtlLxImpMfdE15ServiceProvider : IServiceProvider
    {
        private LjEtlLxImpMfdE15DomainService instance;

        public LjEtlLxImpMfdE15ServiceProvider(LjEtlLxImpMfdE15DomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type gets this same stored instance.
            return instance;
        }
    }
}
