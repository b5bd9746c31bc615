/*
 * Implements IServiceProvider by returning the MidProdutoDSDomainService passed to the constructor
 * for every request, whatever serviceType is asked for.
 */
using System;

namespace Beltaro.MID6601.BO.MidProdutoDS
{
    public class MidProdutoDSServiceProvider : IServiceProvider
    {
        private MidProdutoDSDomainService instance;

        public MidProdutoDSServiceProvider(MidProdutoDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
