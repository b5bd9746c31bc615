/*
 * Exposes one domain service object through IServiceProvider, so every service request gets that
 * same object back.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLojaPedidoTipo
{
    public class LjEtlLojaPedidoTipoServiceProvider : IServiceProvider
    {
        private LjEtlLojaPedidoTipoDomainService instance;

        public LjEtlLojaPedidoTipoServiceProvider(LjEtlLojaPedidoTipoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any type requested returns the instance passed to the
            // constructor.
            return instance;
        }
    }
}
