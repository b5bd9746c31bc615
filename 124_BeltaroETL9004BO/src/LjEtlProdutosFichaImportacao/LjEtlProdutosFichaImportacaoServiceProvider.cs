/*
 * Hands one domain service object, given at construction, to every caller that asks this provider
 * for a service.
 */
using System;
namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacao
{
    /// <summary>
    /// Custom service provider for service instance with parameterized constructor
    /// </summary>
    public class LjEtlProdutosFichaImportacaoServiceProvider : IServiceProvider
    {
        private LjEtlProdutosFichaImportacaoDomainService instance;

        public LjEtlProdutosFichaImportacaoServiceProvider(LjEtlProdutosFichaImportacaoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so any requested type gets this same stored object, or
            // null if null was passed in.
            return instance;
        }
    }
}
