using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClassifFiscal
{
    /// <summary>
    /// The 'ClassifFiscalUpdateCustomAuthorization' custom authorization.
    /// </summary>
    public class ClassifFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'ClassifFiscalInsertCustomAuthorization' custom authorization.
    /// </summary>
    public class ClassifFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'ClassifFiscalDeleteCustomAuthorization' custom authorization.
    /// </summary>
    public class ClassifFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'ClassifFiscalQueryCustomAuthorization' custom authorization.
    /// </summary>
    public class ClassifFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// The 'ClassifFiscal' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class ClassifFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlClassifFiscalDomainService _domainService;
        /// <summary>
        /// Checks Update rights for CLASSIF_FISCAL using headers from the
        /// LjEtlClassifFiscalDomainService when one is known, otherwise from the current HTTP
        /// request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClassifFiscalDomainService)) as LjEtlClassifFiscalDomainService;
            }

            // The resource string here is the namespace "Beltaro.ETL9001.BO" rather than a
            // table-specific name, so the rule applied is whatever is keyed on that string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Update.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlClassifFiscalDomainService domainService = null)
        {
            // Replaces any stored service, including with null, which forces the ambient-header
            // path.
            this._domainService = domainService;

            // A null context skips the lookup, so only the service just assigned is used.
            return this.IsAuthorized(null, null);
        }

        public ClassifFiscalUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

}
