/*
 * Grants every request through a domain-service authorization attribute, and resolves services
 * through a provider that always hands back the one domain service instance it was built with.
 * Whatever type a caller asks the provider for, it gets that same object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorFiscalTerceiro
{
    #region Authorization

    /// <summary>
    /// Authorization attribute for the Domain Service; every request is allowed.
    /// </summary>
    public class LjEtlCtbLxIndicadorFiscalTerceiroDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The principal and context are never inspected, so every caller gets the same result.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// This service provider implementation allows the DomainService to be constructed
    /// with an existing instance
    /// </summary>
    public class LjEtlCtbLxIndicadorFiscalTerceiroServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Set only by the constructor and never replaced, so it stays null if null was passed in.
        /// </summary>
        private LjEtlCtbLxIndicadorFiscalTerceiroDomainService instance;

        public LjEtlCtbLxIndicadorFiscalTerceiroServiceProvider(LjEtlCtbLxIndicadorFiscalTerceiroDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Returns the existing instance of the service
        /// </summary>
        /// <param name="serviceType">ignored</param>
        public object GetService(Type serviceType)
        {
            // serviceType is not compared, so a request for string or any other type still returns
            // the domain service.
            return this.instance;
        }
    }

    #endregion
}
