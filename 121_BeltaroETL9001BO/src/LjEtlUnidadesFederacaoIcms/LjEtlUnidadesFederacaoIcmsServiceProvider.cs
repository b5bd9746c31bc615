/*
 * Holds one domain service instance and hands it out through the standard IServiceProvider
 * interface.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacaoIcms {
    public class LjEtlUnidadesFederacaoIcmsServiceProvider : IServiceProvider {
        private LjEtlUnidadesFederacaoIcmsDomainService instance;

        public LjEtlUnidadesFederacaoIcmsServiceProvider(LjEtlUnidadesFederacaoIcmsDomainService serviceInstance) {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType) {
            // serviceType is ignored, so every request, whatever the type, gets the same stored
            // instance.
            return this.instance;
        }
    }
}
