/*
 * Wraps one already-built LjEtlLojaFormasPgtoDomainService in an IServiceProvider, so code that
 * asks this provider for a service gets that single instance back.
 */
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using System.Data.Objects;
using Beltaro.Business.Tools;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using Beltaro.POS9522.EDM;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;

// Data Source => POS9531
namespace Beltaro.ETL9001.BO.LjEtlLojaFormasPgto
{
    // Service Provider
    public class LjEtlLojaFormasPgtoServiceProvider : System.IServiceProvider
    {
        private LjEtlLojaFormasPgtoDomainService instance;

        public LjEtlLojaFormasPgtoServiceProvider(LjEtlLojaFormasPgtoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// The serviceType argument is ignored, so every request returns the stored instance
        /// whatever type is asked for; that is null if the constructor was given null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
