/*
 * Wraps one domain service instance as an IServiceProvider, so every lookup through it returns
 * that object.
 */
namespace Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta
{
    using System;

    public class LjEtlLogOmsHistoricoConsultaServiceProvider : IServiceProvider
    {
        private LjEtlLogOmsHistoricoConsultaDomainService instance;

        public LjEtlLogOmsHistoricoConsultaServiceProvider(LjEtlLogOmsHistoricoConsultaDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type gets the constructor's instance.
            return instance;
        }
    }
}
