/*
 * Exposes one domain service instance through the IServiceProvider interface, so any caller
 * resolving services this way receives that same instance.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq.Expressions;
using System.Security.Policy;

// Implementation of Beltaro.ETL9004.BO.LjEtlLxImpMfdE14.LjEtlLxImpMfdE14DomainService

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE14
{
    public class LjEtlLxImpMfdE14ServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set only by the constructor and never reassigned; it stays null if null was passed in.
        /// </summary>
        LjEtlLxImpMfdE14DomainService instance;
        public LjEtlLxImpMfdE14ServiceProvider(LjEtlLxImpMfdE14DomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored: a request for any type, even an unrelated one,
            // returns this same instance, or null if none was supplied.
            return instance;
        }
    }
}
