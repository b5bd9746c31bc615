/*
 * Guards operations on the ObsItem entity with two families of authorization attributes. Four
 * attributes named after DomainService methods, such as UpdateObsItem, grant access outright
 * without inspecting anything. Four Auto attributes each send one AuthorizationType, the literal
 * entity name and a header collection to BeltaroAutorization.ValidateAuthorization and return its
 * result. The headers are taken from a DadosPdvDSDomainService when one is available, either
 * stored beforehand by Authorize or obtained from the AuthorizationContext. They come from
 * ServiceHelper.GetHttpHeaders when neither source yields a service.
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
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método UpdateObsItem do DomainService.
    /// </summary>
    public class ObsItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and the context are both ignored, and the answer is Allowed for every
        /// call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método InsertOrUpdateObsItemCollection do DomainService.
    /// </summary>
    public class ObsItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed, so the InsertOrUpdateObsItemCollection path performs no check
        /// through this attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método DeleteObsItem do DomainService.
    /// </summary>
    public class ObsItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants the delete without consulting BeltaroAutorization, in contrast to
        /// ObsItemDeleteCustomAuthorizationAutoAttribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método GetObsItemByDynamicFilter do DomainService.
    /// </summary>
    public class ObsItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns the same fixed Allowed result as the three attributes above.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método de Atualizar do DomainService.
    /// </summary>
    public class ObsItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Starts from the stored service, so a value given to Authorize takes precedence over
            // anything the context could supply.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Headers from the resolved service come first; ServiceHelper.GetHttpHeaders is
            // reached only when both the field and the context produced null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ObsItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Per-instance state written by Authorize; because nothing resets it, a framework-driven
        /// IsAuthorized on the same instance also sees it.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // With a null context GetService is never called, so Authorize() without an argument
            // always ends in the HTTP header fallback.
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método de Inserir do DomainService.
    /// </summary>
    public class ObsItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Example: a framework call whose context provides the DadosPdvDSDomainService, with
            // no earlier Authorize, uses that service's Headers with AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ObsItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites whatever an earlier Authorize call stored, including with null.
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método de Excluir do DomainService.
    /// </summary>
    public class ObsItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Only the AuthorizationType.Delete argument separates this from the insert and update
            // checks above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ObsItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // Returns ValidateAuthorization's result unchanged; nothing here caches it or combines
            // it with the principal.
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade ObsItem. Esta classe está vinculada ao método de Consultar do DomainService.
    /// </summary>
    public class ObsItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // No path uses the principal parameter; the decision rests on the operation kind, the
            // entity name and the headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ObsItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // Lets query code that already holds the domain service run the check with that
            // service's headers.
            return IsAuthorized(null,null);
        }
    }

}
