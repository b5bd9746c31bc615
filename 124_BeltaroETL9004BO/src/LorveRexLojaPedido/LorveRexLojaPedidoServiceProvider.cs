/*
 * Answers every GetService request with the one domain service instance passed to its constructor,
 * ignoring which service type was asked for.
 */
using System;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public class LorveRexLojaPedidoServiceProvider : IServiceProvider
    {
        private LorveRexLojaPedidoDomainService instance;

        public LorveRexLojaPedidoServiceProvider(LorveRexLojaPedidoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    } 
}
