/*
 * Wraps one domain service instance as an IServiceProvider, so any consumer asking for a service
 * receives that same object.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe
{
    /// <summary>
    /// Implementação do service locator.
    /// </summary>
    public class LjEtlLorsanexXmlComprasDadosNfeServiceProvider : IServiceProvider
    {
        private LjEtlLorsanexXmlComprasDadosNfeDomainService instance;

        public LjEtlLorsanexXmlComprasDadosNfeServiceProvider(LjEtlLorsanexXmlComprasDadosNfeDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so every lookup returns the constructor's instance,
            // even for an unrelated or null type, and that instance may itself be null.
            return this.instance;
        }
    }
}
