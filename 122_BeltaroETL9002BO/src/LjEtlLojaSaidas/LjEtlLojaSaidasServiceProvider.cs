/*
 * Answers every service request with the one domain service instance passed to the constructor,
 * whatever type is asked for.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidas
{
    public class LjEtlLojaSaidasServiceProvider : IServiceProvider
    {
        LjEtlLojaSaidasDomainService instance;
        public LjEtlLojaSaidasServiceProvider(LjEtlLojaSaidasDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // The requested type is not checked, so the same instance is returned for any type.
            return instance;
        }
    }
}
