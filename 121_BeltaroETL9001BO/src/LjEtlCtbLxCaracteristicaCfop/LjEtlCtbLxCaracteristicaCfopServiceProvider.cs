/*
 * Exposes one domain-service instance, fixed at construction, through the standard
 * IServiceProvider lookup.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxCaracteristicaCfop
{
    public class LjEtlCtbLxCaracteristicaCfopServiceProvider : IServiceProvider
    {
        private LjEtlCtbLxCaracteristicaCfopDomainService instance;

        public LjEtlCtbLxCaracteristicaCfopServiceProvider(LjEtlCtbLxCaracteristicaCfopDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // Ignores serviceType, so every request gets this same instance, or null if the
            // constructor was given null.
            return this.instance;
        }
    }
}
