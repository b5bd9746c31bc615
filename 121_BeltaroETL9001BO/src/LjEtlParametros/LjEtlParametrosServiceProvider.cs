/*
 * Wraps one domain service as an IServiceProvider, so code that resolves services through that
 * interface receives the instance passed to the constructor.
 */
using System;
using Beltaro.ETL9001.BO.LjEtlParametros;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.ETL9001.BO.LjEtlParametros
{
    public class LjEtlParametrosServiceProvider : IServiceProvider
    {
        private LjEtlParametrosDomainService instance = null;

        public LjEtlParametrosServiceProvider(LjEtlParametrosDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #region IServiceProvider implementation

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so every request returns this same instance.
            return instance;
        }

        #endregion
    }
}
