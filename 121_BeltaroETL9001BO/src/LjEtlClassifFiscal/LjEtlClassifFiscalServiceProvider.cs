/*
 * Service provider that holds one LjEtlClassifFiscalDomainService, passed in at construction, and
 * returns that same instance on every lookup.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.ETL9001.BO.LjEtlClassifFiscal
{
    public class LjEtlClassifFiscalServiceProvider : IServiceProvider
    {
        public LjEtlClassifFiscalServiceProvider(LjEtlClassifFiscalDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        private LjEtlClassifFiscalDomainService instance;

        /// <summary>
        /// Returns the designated LjEtlClassifFiscal instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type yields this domain service, or null if
            // the constructor received null.
            return this.instance;
        }
    }
}
