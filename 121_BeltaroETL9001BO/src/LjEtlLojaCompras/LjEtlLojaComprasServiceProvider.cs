/*
 * Wraps one domain service instance as an IServiceProvider: the constructor stores it, and
 * GetService hands it back.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public class LjEtlLojaComprasServiceProvider : IServiceProvider
    {
        #region Métodos Públicos

        private LjEtlLojaComprasDomainService instance;
        public LjEtlLojaComprasServiceProvider(LjEtlLojaComprasDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is never checked, so every requested type gets this same stored
            // instance.
            return instance;
        }


        #endregion
    }
}
