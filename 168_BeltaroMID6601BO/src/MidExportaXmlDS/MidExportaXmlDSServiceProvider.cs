/*
 * Wraps one MidExportaXmlDSDomainService as an IServiceProvider, so code that asks it for a
 * service receives that stored instance.
 */
using System;

namespace Beltaro.MID6601.BO.MidExportaXmlDS
{
    public class MidExportaXmlDSServiceProvider : global::System.IServiceProvider
    {
        private MidExportaXmlDSDomainService instance;

        public MidExportaXmlDSServiceProvider(MidExportaXmlDSDomainService serviceInstance)
        { 
            instance = serviceInstance;
        }
        
        public object GetService(Type serviceType)
        {
            // The requested type is ignored; every call returns the instance given to the
            // constructor, even if that was null.
            return instance;
        }
    }
}
