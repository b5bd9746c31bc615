/*
 * Wraps one LjEtlPropriedadeDomainService as an IServiceProvider so that code asking for any
 * service receives that single instance.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlPropriedade
{
    /// <summary>
    /// Provedor de serviço
    /// </summary>
    public class LjEtlPropriedadeServiceProvider : IServiceProvider
    {
        private LjEtlPropriedadeDomainService instance;

        public LjEtlPropriedadeServiceProvider(LjEtlPropriedadeDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            // The requested type is ignored, so every call returns the instance held since
            // construction, including null if null was passed in.
            return instance;
        }
    }
}
