/*
 * Wraps one domain service as an IServiceProvider that hands back that stored instance on every
 * request.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaCfSatXml
{
    public class LjEtlLojaCfSatXmlServiceProvider : IServiceProvider
    {
        LjEtlLojaCfSatXmlDomainService instance;

        public LjEtlLojaCfSatXmlServiceProvider(LjEtlLojaCfSatXmlDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every requested type receives this same instance.
            return this.instance;
        }
    }
}
