namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    /// <summary>
    /// Serviço que implementa a utilização do objeto BeltaroOmniProdutosDomainService
    /// </summary>
    public class BeltaroOmniProdutosServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Instancia do serviço
        /// </summary>
        private BeltaroOmniProdutosDomainService instance;

        /// <summary>
        /// The instance is stored as given, without a null check.
        /// </summary>
        public BeltaroOmniProdutosServiceProvider(BeltaroOmniProdutosDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(System.Type serviceType)
        {
            // Returns the same instance for every serviceType, including unrelated types, and
            // never null unless the constructor received null.
            return this.instance;
        }
    }
}
