/*
 * Wraps the one domain service instance given at construction and returns that same instance for
 * every service lookup.
 */
using System;
using Beltaro.ETL9001.BO.LjEtlCClassTrib;

namespace Beltaro.ETL9001.BO.LjEtlCClassTrib
{
    /// <summary>
    /// Classe que permite executar o serviço desejado.
    /// </summary>
    public class LjEtlCClassTribServiceProvider : IServiceProvider
    {
        private LjEtlCClassTribDomainService instance;

        public LjEtlCClassTribServiceProvider(LjEtlCClassTribDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type gets the stored domain service.
            return (object)this.instance;
        }
    }
}
