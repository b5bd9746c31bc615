/*
 * Wraps one domain service instance as an IServiceProvider: GetService ignores the requested type
 * and always returns the instance given to the constructor.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial {
    public class LjEtlProdutosPrecoFilialServiceProvider : IServiceProvider {
        private LjEtlProdutosPrecoFilialDomainService instance;
        public LjEtlProdutosPrecoFilialServiceProvider(LjEtlProdutosPrecoFilialDomainService serviceInstance) {
            this.instance = serviceInstance;
        }
        public object GetService(Type serviceType) {
            return this.instance;
        }
    }
}
