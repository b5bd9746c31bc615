/*
 * Service provider that returns the one MidErroEmailEsperadoDSDomainService it was built with,
 * whatever serviceType is requested.
 */
using System;

namespace Beltaro.MID6601.BO.MidErroEmailEsperadoDS
{
    public class MidErroEmailEsperadoDSServiceProvider : IServiceProvider
    {
        private MidErroEmailEsperadoDSDomainService instance;

        public MidErroEmailEsperadoDSServiceProvider(MidErroEmailEsperadoDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
