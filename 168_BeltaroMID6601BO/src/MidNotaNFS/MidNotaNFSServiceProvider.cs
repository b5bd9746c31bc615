/*
 * Answers every service request with the one domain service object supplied when the provider is
 * built.
 */
using System;

namespace Beltaro.MID6601.BO.MidNotaNFS
{
    public class MidNotaNFSServiceProvider : IServiceProvider
    {
        private MidNotaNFSDomainService instance;
        public MidNotaNFSServiceProvider(MidNotaNFSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so any requested type gets this object, or null if
            // null was passed in.
            return this.instance;
        }
    }
}
