/*
 * Returns the single domain service instance supplied at construction to every caller asking for a
 * service.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
    public class LjEtlLojaVendedoresServiceProvider : IServiceProvider
    {
        private LjEtlLojaVendedoresDomainService instance;

        public LjEtlLojaVendedoresServiceProvider(LjEtlLojaVendedoresDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested serviceType is ignored, so every lookup returns this same instance.
            return instance;
        }
    }
}
