namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal {
    using System;

    public class LjEtlLojaControleFiscalServiceProvider : IServiceProvider {
        /// <summary>
        /// The one domain service handed to the constructor; GetService returns it.
        /// </summary>
        private LjEtlLojaControleFiscalDomainService instance;

        public LjEtlLojaControleFiscalServiceProvider(LjEtlLojaControleFiscalDomainService serviceInstance) {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType) {
            // Ignores serviceType, so every request, null included, gets this same instance.
            return instance;
        }
    }
}
