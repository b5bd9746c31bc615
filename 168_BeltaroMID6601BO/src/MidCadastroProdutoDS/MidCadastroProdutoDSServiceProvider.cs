/*
 * Serves one domain service instance, supplied at construction, as the answer to every service
 * request.
 */
using System;

namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
    public class MidCadastroProdutoDSServiceProvider : IServiceProvider
    {
        private MidCadastroProdutoDSDomainService instance;

        public MidCadastroProdutoDSServiceProvider(MidCadastroProdutoDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so any type gets this instance.
            return instance;
        }
    }
}
