/*
 * Wraps one LjEtlLojaVendaPromocaoDomainService so callers can obtain it through the standard
 * IServiceProvider interface.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    public class LjEtlLojaVendaPromocaoServiceProvider : IServiceProvider
    {
        private LjEtlLojaVendaPromocaoDomainService instance;

        public LjEtlLojaVendaPromocaoServiceProvider(LjEtlLojaVendaPromocaoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request, whatever the type, gets the same instance
            // passed to the constructor.
            return instance;
        }
    }
}
