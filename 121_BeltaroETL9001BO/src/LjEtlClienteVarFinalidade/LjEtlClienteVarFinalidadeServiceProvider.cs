/*
 * Wraps one domain service instance as an IServiceProvider. GetService ignores the requested type
 * and returns that same instance every time, even when it is null.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
    public class LjEtlClienteVarFinalidadeServiceProvider : IServiceProvider
    {
        private LjEtlClienteVarFinalidadeDomainService instance;
        public LjEtlClienteVarFinalidadeServiceProvider(LjEtlClienteVarFinalidadeDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
