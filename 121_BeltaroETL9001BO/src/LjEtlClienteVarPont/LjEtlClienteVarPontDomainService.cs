/*
 * Grants authorization to every caller, and supplies one fixed domain service instance for any
 * requested service type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Inicio do Intellisense
using Beltaro.Business.Tools;
// Fim do Intellisense
namespace Beltaro.ETL9001.BO.LjEtlClienteVarPont
{
	    public class LjEtlClienteVarPontDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	public class LjEtlClienteVarPontServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set only by the constructor; every GetService call returns this same object, and a null
        /// passed in is returned as null.
        /// </summary>
        LjEtlClienteVarPontDomainService instance;
        public LjEtlClienteVarPontServiceProvider(LjEtlClienteVarPontDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        #region IServiceProvider Members

        public object GetService(Type serviceType)
        {
            // The serviceType argument is ignored, so even an unrelated type yields this domain
            // service.
            return instance;
        }

        #endregion
    }
}
