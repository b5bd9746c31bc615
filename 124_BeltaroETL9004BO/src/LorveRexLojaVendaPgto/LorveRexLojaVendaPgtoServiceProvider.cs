/*
 * Holds one domain service instance given at construction and hands it back from GetService
 * whatever type is requested, so every lookup through this provider yields that same object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    public class LorveRexLojaVendaPgtoServiceProvider : IServiceProvider
    {
        private LorveRexLojaVendaPgtoDomainService instance;
        public LorveRexLojaVendaPgtoServiceProvider(LorveRexLojaVendaPgtoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so a request for an unrelated type still gets
            // this instance rather than null.
            return instance;
        }
    }
}
