/*
 * Exposes a single domain service object through IServiceProvider, returning that same object for
 * every lookup.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutoMontagemKit
{
    using System;

    /// <summary>
    /// Classe responsável por disponibilizar o serviço no REST.
    /// </summary>
    public class LjEtlProdutoMontagemKitServiceProvider : IServiceProvider
    {
        private LjEtlProdutoMontagemKitDomainService instance;

        public LjEtlProdutoMontagemKitServiceProvider(LjEtlProdutoMontagemKitDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so any lookup returns the stored instance, or null if
            // the constructor received null.
            return this.instance;
        }
    }
}
