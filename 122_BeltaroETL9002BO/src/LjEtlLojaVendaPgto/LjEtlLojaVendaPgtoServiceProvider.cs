/*
 * Exposes one domain service object through IServiceProvider, returning it for every request.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public class LjEtlLojaVendaPgtoServiceProvider : IServiceProvider
    {
        private LjEtlLojaVendaPgtoDomainService instance;

        public LjEtlLojaVendaPgtoServiceProvider(LjEtlLojaVendaPgtoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is not checked, so any serviceType gets this same instance.
            return instance;
        }
    }
}
