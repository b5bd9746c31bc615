/*
 * Wraps one domain service instance and returns it from every IServiceProvider lookup.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlFiliaisModelos
{
    public class LjEtlFiliaisModelosServiceProvider : IServiceProvider
    {
        private LjEtlFiliaisModelosDomainService instance;

        public LjEtlFiliaisModelosServiceProvider(LjEtlFiliaisModelosDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so any requested type gets this same instance.
            return this.instance;
        }
    }
}
