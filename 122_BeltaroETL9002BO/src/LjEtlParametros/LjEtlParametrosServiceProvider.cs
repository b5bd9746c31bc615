/*
 * Hands one stored domain service object to any IServiceProvider caller, whatever type it asks
 * for.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlParametros
{
    public class LjEtlParametrosServiceProvider : IServiceProvider
    {
        LjEtlParametrosDomainService instance;
        public LjEtlParametrosServiceProvider(LjEtlParametrosDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        public object GetService(Type serviceType)
        {
            // serviceType is ignored, so every request gets the constructor's instance, or null if
            // null was passed in.
            return this.instance;
        }
    }
}
