/*
 * Hands out one domain service, given at construction, through the standard IServiceProvider
 * lookup.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosNve
{
    using System;
    
    public class LjEtlProdutosNveServiceProvider : IServiceProvider
    {
        private LjEtlProdutosNveDomainService instance;
        public LjEtlProdutosNveServiceProvider(
            LjEtlProdutosNveDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request, whatever type it names, returns the stored
            // instance, even if it is null.
            return instance;
        }
    }
}
