/*
 * Hands out one domain service object, passed in at construction, through the standard
 * service-provider interface.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja
{
    public class LjEtlLgpdSolicitacaoLojaServiceProvider : IServiceProvider
    {
        private LjEtlLgpdSolicitacaoLojaDomainService instance;
        public LjEtlLgpdSolicitacaoLojaServiceProvider(LjEtlLgpdSolicitacaoLojaDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // Every requested type gets this same object, even unrelated ones.
            return instance;
        }
    }
}
