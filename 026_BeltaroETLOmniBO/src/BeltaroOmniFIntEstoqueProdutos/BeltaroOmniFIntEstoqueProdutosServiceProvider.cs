/*
 * Adapts one domain service object to IServiceProvider, so every lookup through this provider
 * yields that stored object.
 */
using System;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    public class BeltaroOmniFIntEstoqueProdutosServiceProvider : IServiceProvider
    {
        private BeltaroOmniFIntEstoqueProdutosDomainService instance;

        public BeltaroOmniFIntEstoqueProdutosServiceProvider(BeltaroOmniFIntEstoqueProdutosDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so any requested type gets the constructor's instance,
            // including null if null was passed.
            return instance;
        }
    }
}
