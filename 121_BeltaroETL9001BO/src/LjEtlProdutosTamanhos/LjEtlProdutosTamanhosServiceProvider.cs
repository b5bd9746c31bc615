/*
 * Exposes a single domain service instance through IServiceProvider, returning that same instance
 * for every requested service type.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos {
    public class LjEtlProdutosTamanhosServiceProvider : System.IServiceProvider {
        private LjEtlProdutosTamanhosDomainService instance;
        public LjEtlProdutosTamanhosServiceProvider(LjEtlProdutosTamanhosDomainService serviceInstance) {
            this.instance = serviceInstance;
        }
  
        public object GetService(System.Type serviceType) {
            // serviceType is ignored, so even an unrelated type gets the stored instance, which is
            // null if the constructor received null.
            return this.instance;
        }
    }
}
