/*
 * Exposes one domain service instance through IServiceProvider, handing back that same stored
 * object for whatever service type is requested.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao
{
    public class LjEtlLojasNaturezaOperacaoServiceProvider : IServiceProvider
    {
        private LjEtlLojasNaturezaOperacaoDomainService instance;

        public LjEtlLojasNaturezaOperacaoServiceProvider(LjEtlLojasNaturezaOperacaoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is not checked, so every request, for any type, returns the
            // constructor's instance.
            return this.instance;
        }
    }
}
