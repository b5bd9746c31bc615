/*
 * Provides the authorization attributes for ObsItemDetail. Four are tied to named DomainService
 * methods and always allow. Four Auto ones delegate to BeltaroAutorization.ValidateAuthorization
 * with update, insert, delete or query as the operation. Each Auto check first needs a header
 * collection, obtained from a DadosPdvDSDomainService held in a field or fetched through the
 * AuthorizationContext, and otherwise from ServiceHelper.GetHttpHeaders. Authorize is the public
 * way in: it stores the given service and then calls the protected IsAuthorized with null
 * arguments, so the stored service is its only source of headers.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;

namespace Beltaro.MID6600.BO.DadosPdvDS
{    
    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método UpdateObsItemDetail do DomainService.
    /// </summary>
    public class ObsItemDetailUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// No input affects the outcome; this attribute never refuses update access.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método InsertOrUpdateObsItemDetailCollection do DomainService.
    /// </summary>
    public class ObsItemDetailInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the InsertOrUpdateObsItemDetailCollection call, whatever principal is
        /// presented.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método DeleteObsItemDetail do DomainService.
    /// </summary>
    public class ObsItemDetailDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Fixed Allowed result; the header-based delete check is the separate Auto attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método GetObsItemDetailByDynamicFilter do DomainService.
    /// </summary>
    public class ObsItemDetailQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants GetObsItemDetailByDynamicFilter access without looking at the principal or the
        /// context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método de Atualizar do DomainService.
    /// </summary>
    public class ObsItemDetailUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Resolves the service before choosing headers, because the header source depends on
        /// whether any service was found.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The context is consulted only when Authorize left the field null; a null context
            // also skips GetService and leaves the service null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ObsItemDetail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Shared between Authorize and IsAuthorized; it is written only in Authorize and read at
        /// the start of every check.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // Example: Authorize(null) sets the field to null, then IsAuthorized(null, null) finds
            // no service and validates with ServiceHelper.GetHttpHeaders() for
            // AuthorizationType.Update.
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método de Inserir do DomainService.
    /// </summary>
    public class ObsItemDetailInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Passes AuthorizationType.Insert and the full ObsItemDetail name, and the returned
            // AuthorizationResult goes back to the caller as it is.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ObsItemDetail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Storing before the call is required, because IsAuthorized reads the field first and
            // receives no context to fall back on.
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método de Excluir do DomainService.
    /// </summary>
    public class ObsItemDetailDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Headers from the domain service win whenever a service was resolved, even if an HTTP
            // request is also present.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ObsItemDetail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Because the attribute instance keeps this reference, a shared instance checks against
        /// whichever service was passed last.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItemDetail. Esta classe está vinculada ao método de Consultar do DomainService.
    /// </summary>
    public class ObsItemDetailQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Follows the same flow as the other Auto checks, with AuthorizationType.Query as the
            // operation kind.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ObsItemDetail", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // The principal is passed as null, so any decision depends only on the headers that
            // reach ValidateAuthorization.
            return IsAuthorized(null,null);
        }
    }

}
