/*
 * Wraps one LjEtlLojaPedidoDomainService as an IServiceProvider. GetService never looks at the
 * requested type: it returns the instance given to the constructor, or null if null was passed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    public class LjEtlLojaPedidoServiceProvider : IServiceProvider
    {
        private LjEtlLojaPedidoDomainService instance;

        public LjEtlLojaPedidoServiceProvider(LjEtlLojaPedidoDomainService serviceInstance)
        {
            // Stored exactly as passed; nothing here checks it for null, and nothing replaces it
            // later.
            this.instance = serviceInstance;
        }

        #region IServiceProvider Members

        public object GetService(Type serviceType)
        {
            return this.instance;
        }

        #endregion
    }
}
