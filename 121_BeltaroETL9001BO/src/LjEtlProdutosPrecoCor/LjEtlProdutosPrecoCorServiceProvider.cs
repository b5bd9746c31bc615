/*
 * Wraps one domain service instance as an IServiceProvider that returns it for every request.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using System;
    
    public class LjEtlProdutosPrecoCorServiceProvider : System.IServiceProvider
    {
        LjEtlProdutosPrecoCorDomainService instance;
        public LjEtlProdutosPrecoCorServiceProvider(LjEtlProdutosPrecoCorDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type gets the stored instance, or null if
            // the constructor received null.
            return instance;
        }
    }
}

#pragma warning restore 1591
