/*
 * Exposes one LjEtlMonitorRetaguardaDomainService instance, given at construction, as the answer
 * to every GetService call, whatever service type is asked for.
 */
using System;
using Beltaro.Business.Tools;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    public class LjEtlMonitorRetaguardaServiceProvider : IServiceProvider
    {
        private LjEtlMonitorRetaguardaDomainService instance;

        public LjEtlMonitorRetaguardaServiceProvider(LjEtlMonitorRetaguardaDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
             return instance;
        }
    }
}
