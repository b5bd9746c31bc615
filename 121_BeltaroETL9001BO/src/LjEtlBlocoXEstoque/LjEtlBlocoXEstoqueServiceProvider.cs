using System;

namespace Beltaro.ETL9001.BO.LjEtlBlocoXEstoque
{
    public class LjEtlBlocoXEstoqueServiceProvider : IServiceProvider
    {
        private LjEtlBlocoXEstoqueDomainService instance;
        public LjEtlBlocoXEstoqueServiceProvider(LjEtlBlocoXEstoqueDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        /// <summary>
        /// Ignores serviceType, so every request gets the one domain service passed to the
        /// constructor, or null if null was passed.
        /// </summary>
        public Object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
