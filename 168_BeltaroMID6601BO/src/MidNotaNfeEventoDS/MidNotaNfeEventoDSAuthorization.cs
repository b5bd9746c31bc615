/*
 * Defines authorization attributes for the MidNotaNfeEvento entity, one pair per operation
 * (update, insert, delete, query). The plain attributes return Allowed without reading the
 * principal or the context. The Auto attributes look up the MidNotaNfeEventoDSDomainService from
 * the authorization context when one is given. They then take that service's Headers, or else the
 * current HTTP headers from ServiceHelper, and pass them with the operation type and a fixed
 * resource name to BeltaroAutorization.ValidateAuthorization, returning its result. Each Auto
 * attribute also exposes Authorize, which runs the same check with no principal and no context, so
 * it always uses the HTTP headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS
{
    #region AUTHORIZATION
		
    /// <summary>
    /// Update check that grants access unconditionally; neither argument of IsAuthorized is read.
    /// </summary>
    public class MidNotaNfeEventoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Update Method.
            return AuthorizationResult.Allowed;
        }
    }
		
    /// <summary>
    /// Insert counterpart of the plain update attribute, likewise returning Allowed for any caller.
    /// </summary>
    public class MidNotaNfeEventoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Insert Method.
            return AuthorizationResult.Allowed;
        }
    }
		
    /// <summary>
    /// Delete counterpart, returning Allowed for any caller.
    /// </summary>
    public class MidNotaNfeEventoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Delete Method.
            return AuthorizationResult.Allowed;
        }
    }
		
    /// <summary>
    /// Query counterpart, returning Allowed for any caller.
    /// </summary>
    public class MidNotaNfeEventoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Query Method.
            return AuthorizationResult.Allowed;
        }
    }
		
    /// <summary>
    /// Defers the update check to BeltaroAutorization using the MidNotaNfeEvento resource name. The
    /// name must stay identical across the four Auto attributes.
    /// </summary>
    public class MidNotaNfeEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// A null context, or a context whose GetService result is not a
        /// MidNotaNfeEventoDSDomainService (the as-cast then yields null), both lead to the HTTP
        /// headers fallback.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Update Method.
            var service = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService)) as Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService;
            // The resource string is the fully qualified entity type name, and the result of
            // ValidateAuthorization is returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento", service == null ? Tools.ServiceHelper.GetHttpHeaders() : service.Headers, false);
        }
        /// <summary>
        /// Public entry point to the protected check; because both arguments are null, the service
        /// lookup is skipped and the headers always come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize()
        {
            return this.IsAuthorized(null, null);
        }
    }
		
    public class MidNotaNfeEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Insert Method.
            var service = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService)) as Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService;
            // Same lookup as the update check but with AuthorizationType.Insert. The service's
            // headers are preferred, and the current HTTP headers are used when no service
            // instance is available.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento", service == null ? Tools.ServiceHelper.GetHttpHeaders() : service.Headers, false);
        }
        /// <summary>
        /// With a null context, the insert check never reads a domain service's Headers.
        /// </summary>
        public AuthorizationResult Authorize()
        {
            return this.IsAuthorized(null, null);
        }
    }
		
    public class MidNotaNfeEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same service lookup as the update and insert checks; only the AuthorizationType passed
        /// on differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Delete Method.
            var service = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService)) as Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService;
            // Delete uses AuthorizationType.Delete with the same resource name and the same final
            // false argument.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento", service == null ? Tools.ServiceHelper.GetHttpHeaders() : service.Headers, false);
        }
        public AuthorizationResult Authorize()
        {
            // Runs the delete check against the current HTTP headers only.
            return this.IsAuthorized(null, null);
        }
    }
		
    public class MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query check with the same header choice: the service's Headers when the context yields
        /// the service, and the HTTP headers otherwise.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorization for Query Method.
            var service = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService)) as Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEventoDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento", service == null ? Tools.ServiceHelper.GetHttpHeaders() : service.Headers, false);
        }
        public AuthorizationResult Authorize()
        {
            // No context is passed, so this query check always validates against the current HTTP
            // headers.
            return this.IsAuthorized(null, null);
        }
    }
		
    #endregion
}
