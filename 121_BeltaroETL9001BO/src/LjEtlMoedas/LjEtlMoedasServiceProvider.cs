/*
 * Gives out one LjEtlMoedasDomainService, passed in at construction, to every GetService call. The
 * requested type is ignored, so all callers share that same instance.
 */
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlMoedas
{
    public class LjEtlMoedasServiceProvider : IServiceProvider
    {
        LjEtlMoedasDomainService instance;

        public LjEtlMoedasServiceProvider(LjEtlMoedasDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
