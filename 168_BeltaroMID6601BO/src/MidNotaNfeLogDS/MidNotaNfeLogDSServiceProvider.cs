/*
 * Supplies one domain service instance, given at construction, to any caller that asks this
 * IServiceProvider for a service.
 */
using System;

namespace Beltaro.MID6601.BO.MidNotaNfeLogDS
{
    public class MidNotaNfeLogDSServiceProvider : IServiceProvider
    {
        private MidNotaNfeLogDSDomainService instance;

        public MidNotaNfeLogDSServiceProvider(MidNotaNfeLogDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request, whatever type it names, gets this same
            // stored instance.
            return this.instance;
        }
    }
}
