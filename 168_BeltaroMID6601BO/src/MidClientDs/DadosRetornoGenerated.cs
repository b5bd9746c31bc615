/*
 * Checks whether the caller may insert, delete or query the DadosRetorno entity, with one
 * authorization attribute per operation. Each check uses a MidClientDsDomainService, either the
 * one stored by Authorize or one looked up from the authorization context. It takes the request
 * headers from that service, or from the current HTTP request when there is none. It then passes
 * the operation type, the entity's full type name, those headers and false to
 * ValidateAuthorization and returns its result unchanged. Authorize lets code run the same check
 * directly, outside normal attribute evaluation.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidClientDs
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    
    
    // The DadosRetornoInsertCustomAuthorizationAutoAttribute
    public class DadosRetornoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service stored by the last Authorize call; null makes IsAuthorized fall back
        /// to the context lookup.
        /// </summary>
        private MidClientDsDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as Authorize passes, skips the lookup, so the service stays null
                // and the HTTP headers are used.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;
            }
			
			Beltaro.Tools.AuthorizationType authorizationType = Beltaro.Tools.AuthorizationType.Insert;
			// All three attributes send this same entity name; only the operation type differs.
			string entityName = "Beltaro.MID6601.BO.MidClientDs.DadosRetorno";
			
			// The header source decides what ValidateAuthorization sees: the domain service's
			// Headers when a service was found, otherwise ServiceHelper's HTTP headers.
			var service = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(authorizationType, entityName, service, false);
        }
        
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            // Passing null clears any service stored by an earlier call, so the headers come from
            // the current HTTP request.
            _domainService = domainService;
            // IsAuthorized never reads the principal, so passing null loses nothing; the decision
            // rests on the headers alone.
            return IsAuthorized(null, null);
        }
    }
    
    // The DadosRetornoDeleteCustomAuthorizationAutoAttribute
    public class DadosRetornoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;
            }
			
			// Delete is the only value that differs from the Insert attribute; the lookup and
			// header logic are the same.
			Beltaro.Tools.AuthorizationType authorizationType = Beltaro.Tools.AuthorizationType.Delete;
			string entityName = "Beltaro.MID6601.BO.MidClientDs.DadosRetorno";
			
			var service = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(authorizationType, entityName, service, false);
        }
        
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            // Stores the service for the IsAuthorized call below, as in the Insert attribute.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    // The DadosRetornoQueryCustomAuthorizationAutoAttribute
    public class DadosRetornoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidClientDsDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClientDsDomainService)) as MidClientDsDomainService;
            }
			
			// Query is the only value that differs from the other two attributes.
			Beltaro.Tools.AuthorizationType authorizationType = Beltaro.Tools.AuthorizationType.Query;
			string entityName = "Beltaro.MID6601.BO.MidClientDs.DadosRetorno";
			
			var service = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(authorizationType, entityName, service, false);
        }
        
        public AuthorizationResult Authorize(MidClientDsDomainService domainService = null)
        {
            // Stores the service, or clears it with null, before IsAuthorized runs with a null
            // context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
#pragma warning restore 1591
