/*
 * Implements IServiceProvider by handing back the single domain service instance supplied at
 * construction for every request.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    public class LjEtlProdutosPrecoFilial2ServiceProvider : IServiceProvider
    {
        private LjEtlProdutosPrecoFilial2DomainService instance;

        public LjEtlProdutosPrecoFilial2ServiceProvider(LjEtlProdutosPrecoFilial2DomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public Object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type yields this same object, or null if
            // the constructor received null.
            return this.instance;
        }
    }
}
