/*
 * Decides whether an insert, update, delete or query may run, one AuthorizationAttribute subclass
 * per entity and operation. Each IsAuthorized finds the domain service either from the instance
 * handed to Authorize or from the framework's AuthorizationContext. It allows at once when that
 * service is already marked IsSecure. Otherwise it asks BeltaroAutorization.ValidateAuthorization
 * with the operation type, a resource key and the request headers. Authorize is the entry the
 * domain service uses for manual checks: it stores the service and calls IsAuthorized with no
 * context, so only the stored service is consulted.
 */
#pragma warning disable 1591
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;


namespace SolsaDex.BV.LjvEtlEcfReducao
{
    /// <summary>
    /// Guards updates of the reduction entity, both as a framework attribute on UpdateLjvEcfReducao
    /// and through Authorize when that method checks by hand.
    /// </summary>
    public class LjvEcfReducaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        LjvEtlEcfReducaoDomainService _domainService = null;

        /// <summary>
        /// Reads neither principal nor any roles; the decision rests only on the service's IsSecure
        /// flag and on ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The context is consulted only when Authorize supplied no service; Authorize passes
            // null here, so that path yields null and uses the ambient headers.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
            // A service that already passed a check on this instance is allowed without another
            // lookup, which lets nested calls from one operation avoid repeated validation.
            if (domainService!= null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Headers come from the service when one was found, else from
            // ServiceHelper.GetHttpHeaders. Example: Authorize(null) finds no service through
            // either route, so the ambient request headers are validated.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization((Beltaro.Tools.AuthorizationType.Update), "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Calling with no argument validates against the ambient HTTP headers, since IsAuthorized
        /// then finds no service.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
        {
            // Stored on the instance so IsAuthorized can read it. The domain service creates a new
            // attribute for each manual check, so the stored value belongs to that check.
            this._domainService = domainService;
            // Null principal and context are passed because the decision rests on the stored
            // service and headers only.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same logic as the update attribute, passing the Insert operation type under the same
    /// reduction resource key.
    /// </summary>
    public class LjvEcfReducaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjvEtlEcfReducaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
            if (domainService!= null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization((Beltaro.Tools.AuthorizationType.Insert), "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Delete counterpart with the same key. A service already marked IsSecure passes here even if
    /// its earlier check was for a different operation.
    /// </summary>
    public class LjvEcfReducaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjvEtlEcfReducaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
            if (domainService!= null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization((Beltaro.Tools.AuthorizationType.Delete), "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same shape with the Query operation type, for reads of the reduction entity.
    /// </summary>
    public class LjvEcfReducaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjvEtlEcfReducaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
            if (domainService!= null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization((Beltaro.Tools.AuthorizationType.Query), "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);        
        }
    }
    
    /// <summary>
    /// Guards Gerencial updates but passes the same resource key as the reduction attributes. Only
    /// the operation type distinguishes it, so the permission looked up is the reduction's update
    /// right.
    /// </summary>
    public class LjvEcfReducaoGerencialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjvEtlEcfReducaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
            if (domainService!= null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization((Beltaro.Tools.AuthorizationType.Update), "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Insert counterpart for Gerencial rows, again under the reduction's resource key.
    /// </summary>
    public class LjvEcfReducaoGerencialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjvEtlEcfReducaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfReducaoDomainService)) as LjvEtlEcfReducaoDomainService;
            if (domainService!= null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // With no service or a service not yet secure, the result is whatever
            // ValidateAuthorization returns for an insert on that key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization((Beltaro.Tools.AuthorizationType.Insert), "SolsaDex.BV#SolsaDex.BV.LjvEtlEcfReducao#SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlEcfReducaoDomainService domainService = null)
        {
            this._domainService = domainService;
            // Same entry as in the other attributes: stores the service, then evaluates without a
            // framework context.
            return IsAuthorized(null, null);
        }
    }
}
#pragma warning restore 165, 169, 219, 414, 649, 693, 1591, 1998
