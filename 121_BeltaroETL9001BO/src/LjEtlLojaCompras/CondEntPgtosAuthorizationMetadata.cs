/*
 * Authorization attributes for payment terms come in two sets of four, one attribute for each of
 * Update, Insert, Delete and Query. The plain attributes return Allowed without looking at their
 * arguments. The Auto attributes pass their AuthorizationType, the module name and a header
 * collection to BeltaroAutorization.ValidateAuthorization and return that result. The headers come
 * from a LjEtlLojaComprasDomainService if one is stored by Authorize or found in the context.
 * Otherwise ServiceHelper.GetHttpHeaders() provides them. Authorize lets code run a check
 * directly; because it passes a null context, the header source there is either the service it was
 * given or the helper.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web;

#region Helpers

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// These four plain attributes allow every payment-term request unconditionally. The Auto
    /// classes below are the ones that consult BeltaroAutorization, so swapping one kind for the
    /// other changes whether access is checked.
    /// </summary>
    public class CondEntPgtosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and the context are both ignored, so a call with nulls still yields
        /// Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every insert of payment terms without any lookup.
    /// </summary>
    public class CondEntPgtosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every delete of payment terms without any lookup.
    /// </summary>
    public class CondEntPgtosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every query of payment terms without any lookup.
    /// </summary>
    public class CondEntPgtosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Checks whether the caller may update payment terms. It sends AuthorizationType.Update,
    /// "Beltaro.ETL9001.BO" and the request headers to BeltaroAutorization.
    /// </summary>
    public class CondEntPgtosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Assigned only in Authorize and never reset. While it holds a service, that service's
        /// headers are used even when the framework supplies a context.
        /// </summary>
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Example: the framework calls this with a context that does not provide the domain
            // service. GetService then gives nothing, the as-cast gives null, and GetHttpHeaders()
            // supplies the headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code that already holds the domain service ask whether it may update payment terms,
        /// without going through the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing null for both arguments is enough, since the principal is never read and the
            // context lookup is skipped whenever the field was set.
            return IsAuthorized(null, null);
        }
    }

    public class CondEntPgtosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        /// <summary>
        /// Same sequence as the update attribute: stored service, then context, then helper
        /// headers. Only AuthorizationType.Insert differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // Set before the check because, with a null context, this field is the only place
            // IsAuthorized can find a service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class CondEntPgtosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Sends AuthorizationType.Delete, and the headers are chosen as in the other Auto
            // attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns BeltaroAutorization's result without inspecting it.
            return IsAuthorized(null, null);
        }
    }

    public class CondEntPgtosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Sends AuthorizationType.Query, and the headers are chosen as in the other Auto
            // attributes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // After the call, the service stays stored, so a later check on the same instance
            // reuses it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
#endregion
