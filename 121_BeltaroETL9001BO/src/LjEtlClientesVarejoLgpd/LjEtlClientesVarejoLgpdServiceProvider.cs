/*
 * Wraps one domain service object as an IServiceProvider that answers every lookup with it.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    public class LjEtlClientesVarejoLgpdServiceProvider : IServiceProvider
    {
        private LjEtlClientesVarejoLgpdDomainService instance;

        public LjEtlClientesVarejoLgpdServiceProvider(LjEtlClientesVarejoLgpdDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type receives this same object.
            return instance;
        }
    }
}
