/*
 * Defines the authorization attributes for MegaEpcMovLog, one Custom and one Auto type for each of
 * update, insert, delete and query. The Custom types grant access unconditionally. Each Auto type
 * resolves which headers to check, preferring a service handed to Authorize, then one in the
 * framework's AuthorizationContext, then ServiceHelper.GetHttpHeaders. It then returns whatever
 * BeltaroAutorization.ValidateAuthorization decides for its operation kind and the MegaEpcMovLog
 * name.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LjMsgRFIDR
{
    /// <summary>
    /// Returns Allowed whatever principal or context the framework supplies, so updates of
    /// MegaEpcMovLog pass this attribute.
    /// </summary>
    public class MegaEpcMovLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }		
    }
	
    public class MegaEpcMovLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }		
    }
	
    public class MegaEpcMovLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }		
    }
	
    public class MegaEpcMovLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }		
    }
	
	
    /// <summary>
    /// Update check for MegaEpcMovLog; it can run from the framework pipeline or directly through
    /// Authorize.
    /// </summary>
    public class MegaEpcMovLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjMsgRFIDRDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // A stored service takes precedence, so the context is consulted only when Authorize
            // was not given one or the framework calls this method directly.
            if (domainService == null)
            {
                // When this runs from Authorize the context is null, so this yields null rather
                // than calling GetService on a null reference.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjMsgRFIDRDomainService)) as LjMsgRFIDRDomainService;
            }
            // Example: Authorize(service) sends service.Headers with AuthorizationType.Update and
            // the MegaEpcMovLog name, whereas a framework call with a service-free context sends
            // the ServiceHelper headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
        /// <summary>
        /// The optional service decides which Headers are validated; the result is the validator's
        /// AuthorizationResult, returned unchanged.
        /// </summary>
        public AuthorizationResult Authorize(LjMsgRFIDRDomainService domainService = null)
        {
            // Assigned even when null, which drops any service kept from a previous call on this
            // instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
	
	
    /// <summary>
    /// Insert counterpart; identical except for AuthorizationType.Insert.
    /// </summary>
    public class MegaEpcMovLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjMsgRFIDRDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjMsgRFIDRDomainService)) as LjMsgRFIDRDomainService;
            }
            // Passes the same entity name as the other MegaEpcMovLog checks; only the operation
            // kind varies between them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
        public AuthorizationResult Authorize(LjMsgRFIDRDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
	
	
    /// <summary>
    /// Delete counterpart with the same three-step header resolution.
    /// </summary>
    public class MegaEpcMovLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjMsgRFIDRDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjMsgRFIDRDomainService)) as LjMsgRFIDRDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
        /// <summary>
        /// Same contract as the Update Authorize: store the service or null, then check with a null
        /// principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjMsgRFIDRDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
	
	
    /// <summary>
    /// Query counterpart, validating AuthorizationType.Query for MegaEpcMovLog.
    /// </summary>
    public class MegaEpcMovLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjMsgRFIDRDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjMsgRFIDRDomainService)) as LjMsgRFIDRDomainService;
            }
            // Without a service the headers come from ServiceHelper.GetHttpHeaders, so the check
            // then depends on what that helper returns for the current call.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LjMsgRFIDR.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
        /// <summary>
        /// Runs the query check outside the framework, with the same fallback when no service is
        /// passed.
        /// </summary>
        public AuthorizationResult Authorize(LjMsgRFIDRDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
