/*
 * Wraps one domain service object, set in the constructor, as an IServiceProvider.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto {
    using System;

    public class LjEtlLjProdutoImpostoServiceProvider : IServiceProvider {
        private LjEtlLjProdutoImpostoDomainService instance;

        public LjEtlLjProdutoImpostoServiceProvider(LjEtlLjProdutoImpostoDomainService serviceInstance) {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType) {
            // The requested type is not checked, so every call returns the same stored object.
            return instance;
        }
    }
}
