/*
 * Pairs an authorization attribute that grants every request with a service provider that wraps
 * one domain service instance passed in at construction and hands that same instance back for
 * every lookup.
 */
namespace Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;    
	using Beltaro.POS9522.EDM;

    public class LjEtlClassifFiscalImpostoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {		
			// Neither the principal nor the context is examined, so every caller is allowed.
			return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlClassifFiscalImpostoServiceProvider : IServiceProvider
    {
        private LjEtlClassifFiscalImpostoDomainService instance;

        public LjEtlClassifFiscalImpostoServiceProvider(LjEtlClassifFiscalImpostoDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // The requested type is ignored, so every type resolves to the constructor's instance.
            return instance;
        }
    }
	
}
