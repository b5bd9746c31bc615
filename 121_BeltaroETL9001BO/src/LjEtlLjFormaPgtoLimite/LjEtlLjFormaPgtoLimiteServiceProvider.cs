/*
 * Wraps one domain service object given at construction and returns it from every IServiceProvider
 * lookup.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjFormaPgtoLimite {
    using System;

    public class LjEtlLjFormaPgtoLimiteServiceProvider : IServiceProvider {
        private LjEtlLjFormaPgtoLimiteDomainService instance;

        public LjEtlLjFormaPgtoLimiteServiceProvider(LjEtlLjFormaPgtoLimiteDomainService serviceInstance) {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is never checked, so any requested type gets the stored instance, which is
        /// null if the constructor received null.
        /// </summary>
        public object GetService(Type serviceType) {
            return this.instance;
        }
    }
}
