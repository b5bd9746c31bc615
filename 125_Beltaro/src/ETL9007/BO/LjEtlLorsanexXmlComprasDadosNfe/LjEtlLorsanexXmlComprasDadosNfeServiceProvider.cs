/*
 * Exposes one domain service instance through the IServiceProvider interface, so every lookup
 * hands back that same object.
 */
using System;

namespace Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe {
    public class LjEtlLorsanexXmlComprasDadosNfeServiceProvider : IServiceProvider {

        private LjEtlLorsanexXmlComprasDadosNfeDomainService instance = null;

        public LjEtlLorsanexXmlComprasDadosNfeServiceProvider(LjEtlLorsanexXmlComprasDadosNfeDomainService serviceInstance) {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// The requested type is ignored: every call returns the instance given to the constructor,
        /// or null if null was passed.
        /// </summary>
        public object GetService(Type serviceType) {
            return this.instance;
        }

    }

}
