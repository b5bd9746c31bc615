/*
 * Adapts one domain service to IServiceProvider, handing back the instance it was built with for
 * every service request.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlTributIcms
{
    public class LjEtlTributIcmsServiceProvider : IServiceProvider
    {
        private LjEtlTributIcmsDomainService instance;

        public LjEtlTributIcmsServiceProvider(LjEtlTributIcmsDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so a request for any type yields this same instance.
            return instance;
        }
    }
}
