/*
 * Wraps one domain service object as an IServiceProvider that returns that object for every
 * lookup.
 */
using System;

namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao
{
    public class LjEtlLojaIntermediadoresTransacaoServiceProvider : IServiceProvider
    {
        private LjEtlLojaIntermediadoresTransacaoDomainService instance;

        public LjEtlLojaIntermediadoresTransacaoServiceProvider(LjEtlLojaIntermediadoresTransacaoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so any requested type gets the instance given to the
            // constructor.
            return this.instance;
        }
    }
}
