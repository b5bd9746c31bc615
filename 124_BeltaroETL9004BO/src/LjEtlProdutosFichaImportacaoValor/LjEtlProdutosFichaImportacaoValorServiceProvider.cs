/*
 * Hands back the one domain service given at construction to every service request.
 */
using System;

namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacaoValor
{
    public class LjEtlProdutosFichaImportacaoValorServiceProvider : IServiceProvider
    {
        private LjEtlProdutosFichaImportacaoValorDomainService instance;

        public LjEtlProdutosFichaImportacaoValorServiceProvider(LjEtlProdutosFichaImportacaoValorDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type yields this same instance.
            return instance;
        }
    }
}
