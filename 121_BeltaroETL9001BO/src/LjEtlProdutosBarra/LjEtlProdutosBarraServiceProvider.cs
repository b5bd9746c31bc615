using System;

namespace Beltaro.ETL9001.BO.LjEtlProdutosBarra
{    
    public class LjEtlProdutosBarraServiceProvider : IServiceProvider
    {
        private LjEtlProdutosBarraDomainService instance;

        public LjEtlProdutosBarraServiceProvider(LjEtlProdutosBarraDomainService serviceInstance)
        {
            // No null check here; a null argument makes GetService return null.
            instance = serviceInstance;
        }

        /// <summary>
        ///  Retorna a instância do DomainService associada a este provedor.
        /// </summary>
        /// <param name="serviceType">Tipo do serviço solicitado.</param>
        /// <returns>Retorna uma instância do DomainService.</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is never consulted, so every request, even for an unrelated type,
            // returns this same instance rather than null.
            return instance;
        }
    }
}
