/*
 * Answers every service lookup with the one domain service passed to the constructor, whatever
 * type is asked for, so GetService never returns another object.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosFoto
{
    using System;
    using System.ServiceModel.DomainServices.Server;

    public class LjEtlProdutosFotoServiceProvider : IServiceProvider
    {
        private LjEtlProdutosFotoDomainService instance;

        public LjEtlProdutosFotoServiceProvider(LjEtlProdutosFotoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
