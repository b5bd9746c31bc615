/*
 * Wraps one domain service object as an IServiceProvider, so any service request gets that same
 * object.
 */
using System;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    public class LorveRexLojaTransitoEntradasServiceProvider : IServiceProvider
    {
        private LorveRexLojaTransitoEntradasDomainService instance;

        public LorveRexLojaTransitoEntradasServiceProvider(LorveRexLojaTransitoEntradasDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #region IServiceProvider Members

        public object GetService(Type serviceType)
        {
            // The requested type is ignored; unrelated types get the same stored instance, or null
            // if the constructor received null.
            return instance;
        }

        #endregion IServiceProvider Members
    }
}
