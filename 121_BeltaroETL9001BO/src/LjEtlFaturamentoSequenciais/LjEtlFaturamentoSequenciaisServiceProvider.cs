/*
 * Exposes one domain service instance through IServiceProvider, handing back that same stored
 * object on every GetService call.
 */
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.SqlClient;

namespace Beltaro.ETL9001.BO.LjEtlFaturamentoSequenciais
{
    public class LjEtlFaturamentoSequenciaisServiceProvider : IServiceProvider
    {
        private LjEtlFaturamentoSequenciaisDomainService instance;

        public LjEtlFaturamentoSequenciaisServiceProvider(LjEtlFaturamentoSequenciaisDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// The serviceType argument is not consulted, so any requested type yields the
        /// constructor's instance, including null if null was passed.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
