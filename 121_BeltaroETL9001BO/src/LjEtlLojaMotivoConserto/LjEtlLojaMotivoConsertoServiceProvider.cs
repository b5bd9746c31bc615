/*
 * Wraps one domain service object as an IServiceProvider, so code expecting a provider receives
 * that object.
 */
using System;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Transactions;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoConserto
{
    public class LjEtlLojaMotivoConsertoServiceProvider : IServiceProvider
    {
        private LjEtlLojaMotivoConsertoDomainService instance;

        public LjEtlLojaMotivoConsertoServiceProvider(LjEtlLojaMotivoConsertoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored: a request for any type returns the stored
            // instance, or null if the constructor was given null.
            return instance;
        }
    }
}
