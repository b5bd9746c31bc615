/*
 * Wraps one domain service as an IServiceProvider that returns that instance for any request.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial {
    public class LjEtlTabelasPrecoFilialServiceProvider : IServiceProvider {
        LjEtlTabelasPrecoFilialDomainService instance;
        public LjEtlTabelasPrecoFilialServiceProvider(LjEtlTabelasPrecoFilialDomainService serviceInstance) { 
            this.instance = serviceInstance;    
        }

        public object GetService(Type serviceType) {
            // serviceType is ignored, so every lookup returns the stored instance, or null if
            // constructed with null.
            return this.instance;
        }
    }
}
