/*
 * Declares authorization attributes for the MidCadastroCertificado entity, with one per operation
 * (update, insert, delete, query) in each of two sets. The custom set returns Allowed for any
 * principal and context. The auto set first looks for a MidCadastroCertificadoDSDomainService in
 * the field that Authorize stores, then in the authorization context. It passes
 * BeltaroAutorization.ValidateAuthorization the operation type, the entity's full type name and a
 * header set. The headers come from that service or, when no service is found, from
 * ServiceHelper.GetHttpHeaders. Authorize lets code run the same check directly, with a null
 * principal and context.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidCadastroCertificadoDS
{   
	#region Custom Autorization
		
	/// <summary>
	/// Grants every request whatever the principal or context. The insert, delete and query
	/// variants below behave the same way and differ only in name.
	/// </summary>
	public class MidCadastroCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
		
	public class MidCadastroCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
		
	public class MidCadastroCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
		
	public class MidCadastroCertificadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	#endregion Custom Autorization
	
	#region Auto Authorization
    /// <summary>
    /// Header-driven update check. The insert, delete and query classes below repeat this logic and
    /// differ only in the AuthorizationType they pass.
    /// </summary>
    public class MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        /// <summary>
        /// Set by Authorize and kept after it returns, so a later IsAuthorized call on the same
        /// instance uses this service ahead of the one in the context.
        /// </summary>
        private Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as Authorize supplies, or a context without this service type
                // leaves domainService null. The as cast turns a service of the wrong type into
                // null instead of throwing.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService)) as Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService;
            }

            // With no service, the headers come from ServiceHelper.GetHttpHeaders. The entity name
            // is a fixed string, so renaming the class does not change the key the check is made
            // against.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Authorize() with no argument stores null, clearing any earlier service. With the null
        /// context passed below, the check then falls through to ServiceHelper.GetHttpHeaders;
        /// passing a service makes its Headers decide instead.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroCertificadoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	
    public class MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService)) as Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroCertificadoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	
    public class MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService)) as Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroCertificadoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	
    public class MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {        
        private Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService)) as Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService;
            }

            // Reads follow the same header source order as the other operations: stored service,
            // then context service, then HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroCertificadoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
	#endregion Auto Authorization
}
