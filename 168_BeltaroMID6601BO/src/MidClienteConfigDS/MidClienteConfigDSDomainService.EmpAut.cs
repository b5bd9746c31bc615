/*
 * Provides authorization attributes for the Emissor entity's update, insert, delete and query
 * operations. The four plain attributes return Allowed for any principal and context. The four
 * Auto variants share one flow. Each picks a MidClienteConfigDSDomainService from a field set by
 * Authorize, or else from the authorization context. It then passes the operation type, the
 * Emissor type name and headers to BeltaroAutorization.ValidateAuthorization, and returns its
 * result. The headers are that service's, or the current HTTP headers when no service is found.
 */
using System.Web;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    public class EmissorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Neither argument is read; the result is Allowed on every call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EmissorInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        
        /// <summary>
        /// Same as the update attribute: Allowed regardless of input.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return AuthorizationResult.Allowed;
		}
    }
  
    public class EmissorDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        
        /// <summary>
        /// Returns Allowed for every delete request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return AuthorizationResult.Allowed;
        }
    }


    public class EmissorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Returns Allowed for every query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;

        }
    }


    public class EmissorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
		/// <summary>
		/// Set only by Authorize; when non-null it is used before any service the authorization
		/// context could supply.
		/// </summary>
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			// Fallback lookup in the context's service provider; a null context, as Authorize
			// passes, leaves domainService null.
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			// Update plus the full Emissor type name choose what ValidateAuthorization checks;
			// headers come from the service when one was found, else from
			// ServiceHelper.GetHttpHeaders.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidClienteConfigDS.Emissor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

		/// <summary>
		/// Stores the given service, null by default, then runs IsAuthorized with null principal
		/// and context, so only the stored service or the current HTTP headers decide the outcome.
		/// </summary>
		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			// The field keeps this value after the call, so a later framework call to IsAuthorized
			// on the same instance uses it before the context.
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}

    public class EmissorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
  
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        { 

			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			// Same steps as the update variant; only AuthorizationType.Insert differs.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidClienteConfigDS.Emissor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}        

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}

    public class EmissorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
  
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
			}

			// Delete variant of the same check.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidClienteConfigDS.Emissor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}	
	}

    public class EmissorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
  
		MidClienteConfigDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDSDomainService)) as MidClienteConfigDSDomainService;
				
			}

			// Query variant; the result from ValidateAuthorization is returned unchanged.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidClienteConfigDS.Emissor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
		{
			// Passing null here clears any earlier service, so the check falls back to the HTTP
			// headers.
			_domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}	
}
