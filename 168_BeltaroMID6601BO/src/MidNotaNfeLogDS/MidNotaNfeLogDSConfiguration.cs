/*
 * Declares the authorization attributes for MidNotaNfeLog operations in two sets. The plain stubs
 * for update, insert, delete and query grant every call without inspecting anything. The Auto
 * variants delegate to BeltaroAutorization.ValidateAuthorization with the operation type and the
 * entity's full type name. They pass the HTTP headers of a MidNotaNfeLogDSDomainService when one
 * is available and otherwise those from ServiceHelper.GetHttpHeaders. Each Auto attribute can also
 * be invoked directly through Authorize, which stores the service in a field before running the
 * same check with a null principal and context.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeLogDS
{
    using ObjectSan = System.Object;

    using System;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    #region Authorization Custom Stubs
    
    /// <summary>
    /// Returns Allowed regardless of its arguments; the insert, delete and query stubs below behave
    /// the same way.
    /// </summary>
    public class MidNotaNfeLogUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class MidNotaNfeLogInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class MidNotaNfeLogDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class MidNotaNfeLogQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
    
    #region Authorization Custom Auto Stubs
    
    public class MidNotaNfeLogUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on the attribute instance afterwards, so it also serves
        /// later IsAuthorized calls made on the same instance.
        /// </summary>
        private MidNotaNfeLogDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Autorizacao Desenvolvedor
			// A service stored by Authorize takes precedence; the authorization context is
			// consulted only when none was stored.
			var domainService = _domainService;
			if (domainService == null)
			{
				// The null test covers the direct Authorize path, which passes a null context; a
				// service that is not a MidNotaNfeLogDSDomainService becomes null through the as
				// cast.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeLogDSDomainService)) as MidNotaNfeLogDSDomainService;
			}
            #endregion
			// With no service found, headers come from ServiceHelper.GetHttpHeaders; the resource
			// string names the MidNotaNfeLog entity type for every operation kind.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code run the check outside the framework pipeline. Passing no service clears any
        /// earlier stored one, so the headers then come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfeLogDSDomainService domainService = null)
        {
            _domainService = domainService;
            // IsAuthorized never reads the principal, and its null test handles the null context.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Insert.
    /// </summary>
    public class MidNotaNfeLogInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private MidNotaNfeLogDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Autorizacao Desenvolvedor
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeLogDSDomainService)) as MidNotaNfeLogDSDomainService;
			}
            #endregion
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfeLogDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Delete.
    /// </summary>
    public class MidNotaNfeLogDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private MidNotaNfeLogDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Autorizacao Desenvolvedor
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeLogDSDomainService)) as MidNotaNfeLogDSDomainService;
			}
            #endregion
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfeLogDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Query.
    /// </summary>
    public class MidNotaNfeLogQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private MidNotaNfeLogDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Autorizacao Desenvolvedor
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeLogDSDomainService)) as MidNotaNfeLogDSDomainService;
			}
            #endregion
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfeLogDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    #endregion

}
