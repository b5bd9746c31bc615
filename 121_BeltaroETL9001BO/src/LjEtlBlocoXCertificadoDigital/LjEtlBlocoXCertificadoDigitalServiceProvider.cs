/*
 * Exposes one domain service instance, given at construction, through IServiceProvider.
 */
using System;
using Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital;

namespace Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital
{
    public class LjEtlBlocoXCertificadoDigitalServiceProvider : System.IServiceProvider
    {
        private LjEtlBlocoXCertificadoDigitalDomainService instance;

        public LjEtlBlocoXCertificadoDigitalServiceProvider(LjEtlBlocoXCertificadoDigitalDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so every request returns this same instance, even for
            // unrelated types.
            return instance;
        }
    }
}
