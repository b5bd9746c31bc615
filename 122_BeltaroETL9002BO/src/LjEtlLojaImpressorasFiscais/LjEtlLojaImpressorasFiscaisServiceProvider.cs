/*
 * Wraps one domain service instance so that code expecting an IServiceProvider receives that
 * instance.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais
{
    using System;
    
    public class LjEtlLojaImpressorasFiscaisServiceProvider : IServiceProvider
    {
        private LjEtlLojaImpressorasFiscaisDomainService instance;

        public LjEtlLojaImpressorasFiscaisServiceProvider(LjEtlLojaImpressorasFiscaisDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request returns the same stored instance, including
            // null if null was passed in.
            return this.instance;
        }
    }
}
