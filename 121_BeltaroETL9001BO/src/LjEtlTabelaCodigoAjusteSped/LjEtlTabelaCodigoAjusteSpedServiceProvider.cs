/*
 * Supplies one domain service object, given at construction, to any caller that asks this provider
 * for a service.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped
{
    public class LjEtlTabelaCodigoAjusteSpedServiceProvider : IServiceProvider
    {
        private LjEtlTabelaCodigoAjusteSpedDomainService instance;
        public LjEtlTabelaCodigoAjusteSpedServiceProvider(LjEtlTabelaCodigoAjusteSpedDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public Object GetService(System.Type serviceType)
        {
            // serviceType is ignored, so every request returns the same stored instance, even for
            // unrelated types.
            return this.instance;
        }

    }
}
