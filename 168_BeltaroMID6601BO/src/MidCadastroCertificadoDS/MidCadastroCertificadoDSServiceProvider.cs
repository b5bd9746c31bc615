/*
 * Wraps one domain service instance as an IServiceProvider, which hands that same instance back
 * for whatever service type is asked for.
 */
namespace Beltaro.MID6601.BO.MidCadastroCertificadoDS
{
    using System;

    public class MidCadastroCertificadoDSServiceProvider : IServiceProvider
    {
        private MidCadastroCertificadoDSDomainService instance;

        public MidCadastroCertificadoDSServiceProvider(MidCadastroCertificadoDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type gets this instance, or null if the
            // constructor received null.
            return this.instance;
        }
    }
}
