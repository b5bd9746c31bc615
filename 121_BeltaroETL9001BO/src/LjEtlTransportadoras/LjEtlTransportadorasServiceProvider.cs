/*
 * Exposes one domain service instance through IServiceProvider.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlTransportadoras
{
    public class LjEtlTransportadorasServiceProvider : IServiceProvider
    {
        private LjEtlTransportadorasDomainService instance;
        public LjEtlTransportadorasServiceProvider(LjEtlTransportadorasDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request, whatever type it names, gets the instance
            // passed to the constructor.
            return instance;
        }
    }
}
