/*
 * Wraps one domain service instance behind the IServiceProvider interface, so code that resolves
 * services through that interface gets back the instance handed to the constructor.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using SolsaDex.EDM;

    public class LjEtlLojaMotivoDevolucaoServiceProvider : IServiceProvider
    {
        private LjEtlLojaMotivoDevolucaoDomainService instance;

        public LjEtlLojaMotivoDevolucaoServiceProvider(LjEtlLojaMotivoDevolucaoDomainService serviceInstance)
        { 
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored: every call returns the same stored instance, or null
            // if the constructor was given null.
            return this.instance;
        }
    }
}
