/*
 * Exposes one stored domain service object through IServiceProvider.
 */
using System;

namespace Beltaro.ETL9004.BO.LjMsgRFIDR
{
    public class LjMsgRFIDRServiceProvider : IServiceProvider
    {
        private LjMsgRFIDRDomainService instance;

        public LjMsgRFIDRServiceProvider(LjMsgRFIDRDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is never checked, so every call, even with null, returns the
            // constructor's instance.
            return instance;
        }
    }
}
