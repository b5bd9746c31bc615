/*
 * Hands one domain service instance out through the standard IServiceProvider interface, so every
 * GetService call returns that same stored object.
 */
using System;
using Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket;

namespace Beltaro.ETL9002.BO.ljEtlLojaVendaTrocaTicket
{
    public class ljEtlLojaVendaTrocaTicketServiceProvider : IServiceProvider
    {
        private ljEtlLojaVendaTrocaTicketDomainService instance;

        public ljEtlLojaVendaTrocaTicketServiceProvider(ljEtlLojaVendaTrocaTicketDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is not checked, so any requested type gets the stored instance, or null
            // if the constructor received null.
            return instance;
        }
    }
}
