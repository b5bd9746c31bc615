/*
 * Wraps one domain service instance as an IServiceProvider, handing that same object back for
 * every GetService request.
 */
using System;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer
{
    public class LjEtlLojaVendaShowroomerServiceProvider : IServiceProvider
    {
        private LjEtlLojaVendaShowroomerDomainService instance;
        public LjEtlLojaVendaShowroomerServiceProvider(LjEtlLojaVendaShowroomerDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        #region IServiceProvider Members
        public object GetService(System.Type serviceType)
        {
            // serviceType is ignored; any request yields the stored instance, or null if it was
            // constructed with null.
            return this.instance;
        }
        #endregion
    }
}
