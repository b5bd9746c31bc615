/*
 * Wraps one MidParamDSDomainService as an IServiceProvider, so callers asking for any service type
 * get that same instance.
 */
using System;

namespace Beltaro.MID6601.BO.MidParamDS
{
    public class MidParamDSServiceProvider : IServiceProvider
    {
        private MidParamDSDomainService instance = null;

        public MidParamDSServiceProvider(MidParamDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so this returns null only when the constructor was given
            // null.
            return instance;
        }
    }
}
