/*
 * Hands every service request the one domain service instance given to the constructor, whatever
 * type is asked for.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivosCancelamentos
{
    public class LjEtlLojaMotivosCancelamentosServiceProvider : IServiceProvider
    {
        private LjEtlLojaMotivosCancelamentosDomainService instance;
        public LjEtlLojaMotivosCancelamentosServiceProvider(LjEtlLojaMotivosCancelamentosDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #region IServiceProvider Members

        public object GetService(Type serviceType)
        {
            // The requested type is never checked, so unrelated types also get this instance
            // instead of null.
            return instance;

        }
        #endregion
    }
}
