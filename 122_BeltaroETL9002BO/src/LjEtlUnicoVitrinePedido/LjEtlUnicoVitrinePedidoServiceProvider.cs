/*
 * Exposes one domain service object through IServiceProvider, returning it for every request.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    public class LjEtlUnicoVitrinePedidoServiceProvider : IServiceProvider
    {
        private LjEtlUnicoVitrinePedidoDomainService instance;

        public LjEtlUnicoVitrinePedidoServiceProvider(LjEtlUnicoVitrinePedidoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type receives this same instance.
            return instance;
        }
    }
}
