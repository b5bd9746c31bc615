using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using System.Web.Security;
using System.Web;
using System.Xml.Serialization;
using System.Data.Objects;

using Beltaro;
using Beltaro.Tools;

using Beltaro.TCS0101.EDM;
using Beltaro.MID6601.EDM;
	

using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidProdutoUfDS
{
	/// <summary>
    /// Classe para customização de autorizações do Domain Service de MID_PROD_UF
    /// </summary>
    public class MidProdutoUfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets every update through without looking at the principal or context; any custom rule
        /// for updates belongs here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
    /// Classe para customização de autorizações do Domain Service de MID_PROD_UF
    /// </summary>
    public class MidProdutoUfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets every insert through unconditionally; any custom rule for inserts belongs here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
    /// Classe para customização de autorizações do Domain Service de MID_PROD_UF
    /// </summary>
    public class MidProdutoUfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets every delete through unconditionally; any custom rule for deletes belongs here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
    /// Classe para customização de autorizações do Domain Service de MID_PROD_UF
    /// </summary>
    public class MidProdutoUfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets every query through unconditionally; any custom rule for queries belongs here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	/// <summary>
	/// Classe de autorização para o método Update
	/// </summary>
	public class MidProdutoUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidProdutoUfDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
                //Atribui o domain service
                var domainService = _domainService;
                if (domainService == null)
                {
                    // Resolved only when not already set; a null context leaves it null, and a
                    // service of another type also yields null through the "as" cast.
                    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProdutoUfDSDomainService)) as MidProdutoUfDSDomainService;
                }

                // Headers come from the domain service when one is known, otherwise from the
                // current HTTP request; the resource name must match the one registered for update
                // permissions.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

        /// <summary>
        /// Entry point for explicit checks outside the attribute pipeline; passing null discards
        /// any stored service, so the HTTP request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(MidProdutoUfDSDomainService domainService = null)
        {
            _domainService = domainService;

            // Null principal and context are passed on purpose; only the stored domain service and
            // the headers affect the result.
            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Classe de autorização para o método Insert
	/// </summary>
	public class MidProdutoUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private MidProdutoUfDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            //Atribui o domain service
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProdutoUfDSDomainService)) as MidProdutoUfDSDomainService;
            }


            // Same check as update, with the Insert permission type on the same resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

        public AuthorizationResult Authorize(MidProdutoUfDSDomainService domainService = null)
        {
            
            // Overwrites the stored service, also with null, before checking.
            _domainService = domainService;


            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Classe de autorização para o método Delete
	/// </summary>
	public class MidProdutoUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private MidProdutoUfDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            //Atribui o domain service
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProdutoUfDSDomainService)) as MidProdutoUfDSDomainService;
            }


            // Same check with the Delete permission type; headers fall back to the HTTP request
            // when no service is known.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

        public AuthorizationResult Authorize(MidProdutoUfDSDomainService domainService = null)
        {
            
            _domainService = domainService;


            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Classe de autorização para o método Query
	/// </summary>
	public class MidProdutoUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private MidProdutoUfDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            //Atribui o domain service
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProdutoUfDSDomainService)) as MidProdutoUfDSDomainService;
            }

            // Same check with the Query permission type on the same resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            
		}

        public AuthorizationResult Authorize(MidProdutoUfDSDomainService domainService = null)
        {
            
            // Overwrites the stored service, also with null, before checking.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
	}
}
