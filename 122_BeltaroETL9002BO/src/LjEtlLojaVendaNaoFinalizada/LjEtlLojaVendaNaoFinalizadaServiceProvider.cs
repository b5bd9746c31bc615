/*
 * Wraps one domain service instance, given at construction, as an IServiceProvider.
 */
using System;
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada
{
    public class LjEtlLojaVendaNaoFinalizadaServiceProvider : IServiceProvider
    {
        private LjEtlLojaVendaNaoFinalizadaDomainService instance;
        public LjEtlLojaVendaNaoFinalizadaServiceProvider(LjEtlLojaVendaNaoFinalizadaDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request returns that same instance, or null if the
            // constructor was given null.
            return instance;
        }
    }
}
