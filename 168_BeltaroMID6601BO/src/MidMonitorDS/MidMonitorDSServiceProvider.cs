/*
 * Hands the domain service instance given to the constructor back from every GetService call,
 * whatever type is asked for.
 */
using System;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    public class MidMonitorDSServiceProvider : IServiceProvider
    {
        MidMonitorDSDomainService instance;
        public MidMonitorDSServiceProvider(MidMonitorDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
