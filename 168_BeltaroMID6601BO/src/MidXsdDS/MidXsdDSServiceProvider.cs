/*
 * Hands out one fixed domain service instance for every GetService request, whatever service type
 * is asked for.
 */
using System;

namespace Beltaro.MID6601.BO.MidXsdDS
{
    public class MidXsdDSServiceProvider : IServiceProvider
    {
        private MidXsdDSDomainService instance;

        public MidXsdDSServiceProvider(MidXsdDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
