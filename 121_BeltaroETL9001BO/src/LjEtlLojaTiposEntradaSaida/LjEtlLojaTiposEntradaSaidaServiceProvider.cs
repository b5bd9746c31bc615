/*
 * Wraps one domain service in an IServiceProvider that returns that same instance for every
 * request.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida
{
    public class LjEtlLojaTiposEntradaSaidaServiceProvider : System.IServiceProvider
    {
        private LjEtlLojaTiposEntradaSaidaDomainService instance;
        public LjEtlLojaTiposEntradaSaidaServiceProvider(LjEtlLojaTiposEntradaSaidaDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so a request for any type gets the stored domain service, or
            // null if the constructor was given null.
            return instance;
        }
    }
}
