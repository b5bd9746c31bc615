/*
 * Wraps one LjEtlLjTransacaoDomainService so that any IServiceProvider lookup returns it.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLjTransacao
{
    public class LjEtlLjTransacaoServiceProvider : IServiceProvider
    {
        private LjEtlLjTransacaoDomainService instance;

        public LjEtlLjTransacaoServiceProvider(LjEtlLjTransacaoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // Ignores serviceType, so every request of any type gets the same stored instance.
            return instance;
        }
    }
}
