/*
 * Hands out the single domain service instance given at construction to any caller that asks this
 * provider for a service.
 */
using System;
using System.Web;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS
{
    public class MidConsultaResumidaNfEntradaDSServiceProvider : System.IServiceProvider
    {
        private MidConsultaResumidaNfEntradaDSDomainService instance;

        public MidConsultaResumidaNfEntradaDSServiceProvider(MidConsultaResumidaNfEntradaDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request returns the stored instance, or null if the
            // constructor was given null.
            return this.instance;
        }

    }
}
