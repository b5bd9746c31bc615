/*
 * Hands one domain service instance, fixed at construction, to any caller that asks through
 * IServiceProvider.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarTipos
{
    public class LjEtlClienteVarTiposServiceProvider : IServiceProvider
    {
        private LjEtlClienteVarTiposDomainService instance;

        public LjEtlClienteVarTiposServiceProvider(LjEtlClienteVarTiposDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every lookup returns the same object, whatever type was
            // requested.
            return instance;
        }
    }
}
