/*
 * Wraps one domain service as an IServiceProvider that hands back the same object whatever type is
 * requested.
 */
using System;
using Beltaro.ETL9002.BO.LjEtlRequisicaoLoja;

namespace Beltaro.ETL9002.BO.LjEtlRequisicaoLoja
{
    public class LjEtlRequisicaoLojaServiceProvider : IServiceProvider
    {
        private LjEtlRequisicaoLojaDomainService instance;

        public LjEtlRequisicaoLojaServiceProvider(LjEtlRequisicaoLojaDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so every request gets the constructor's
            // instance, null included.
            return this.instance;
        }
    }
}
