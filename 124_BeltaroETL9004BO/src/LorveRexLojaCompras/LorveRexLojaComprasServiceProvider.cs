/*
 * Wraps one domain service object as an IServiceProvider and hands that same object back for every
 * lookup.
 */
using System;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public class LorveRexLojaComprasServiceProvider : IServiceProvider
    {

        private LorveRexLojaComprasDomainService instance;

        public LorveRexLojaComprasServiceProvider(LorveRexLojaComprasDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is never checked.
            return instance;
        }
    }
}
