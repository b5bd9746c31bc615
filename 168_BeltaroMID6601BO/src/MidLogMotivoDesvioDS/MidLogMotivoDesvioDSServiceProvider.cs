/*
 * Wraps one domain service instance behind IServiceProvider, so any service lookup yields that
 * instance.
 */
namespace Beltaro.MID6601.BO.MidLogMotivoDesvioDS
{
    using System;

    public class MidLogMotivoDesvioDSServiceProvider : IServiceProvider
    {
        private MidLogMotivoDesvioDSDomainService instance;

        public MidLogMotivoDesvioDSServiceProvider(MidLogMotivoDesvioDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored: every request, whatever type it asks for, returns the stored
            // instance, or null if the constructor received null.
            return this.instance;
        }
    }
}
