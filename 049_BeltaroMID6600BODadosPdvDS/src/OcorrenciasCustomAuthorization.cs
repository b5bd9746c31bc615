/*
 * Defines the authorization attributes for the Ocorrencias entity. Four are tied to named
 * DomainService methods and always return Allowed. Only three Auto attributes follow, for update,
 * insert and delete. Each hands the operation kind, the entity's full name and the request headers
 * to BeltaroAutorization.ValidateAuthorization. The headers come from a DadosPdvDSDomainService
 * stored by Authorize or found through the AuthorizationContext, and from
 * ServiceHelper.GetHttpHeaders when neither gives one.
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
    /// CustomAuthorizationAttribute classe da entidade Ocorrencias. Esta classe está vinculada ao método UpdateOcorrencias do DomainService.
    /// </summary>
    public class OcorrenciasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without reading the principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade Ocorrencias. Esta classe está vinculada ao método InsertOrUpdateOcorrenciasCollection do DomainService.
    /// </summary>
    public class OcorrenciasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every InsertOrUpdateOcorrenciasCollection call passes this check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade Ocorrencias. Esta classe está vinculada ao método DeleteOcorrencias do DomainService.
    /// </summary>
    public class OcorrenciasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows DeleteOcorrencias; the header-based delete check is
        /// OcorrenciasDeleteCustomAuthorizationAutoAttribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade Ocorrencias. Esta classe está vinculada ao método GetOcorrenciasByDynamicFilter do DomainService.
    /// </summary>
    public class OcorrenciasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query access through GetOcorrenciasByDynamicFilter is granted unconditionally, and no
        /// Auto query attribute in this file adds a header check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade Ocorrencias. Esta classe está vinculada ao método de Atualizar do DomainService.
    /// </summary>
    public class OcorrenciasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The local copy of the field lets the context lookup supply a service without
            // overwriting what Authorize stored.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Example: with a context whose GetService returns the domain service,
            // ValidateAuthorization gets AuthorizationType.Update, the Ocorrencias name and that
            // service's Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Ocorrencias", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stays set after Authorize returns, so later checks on the same instance keep using that
        /// service.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // Calls IsAuthorized with a null principal and context, so the outcome depends on the
            // stored service or, when there is none, on the HTTP headers.
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade Ocorrencias. Esta classe está vinculada ao método de Inserir do DomainService.
    /// </summary>
    public class OcorrenciasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Differs from the update check only in passing AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Ocorrencias", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any earlier service, which forces the HTTP header fallback
            // for this call.
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade Ocorrencias. Esta classe está vinculada ao método de Excluir do DomainService.
    /// </summary>
    public class OcorrenciasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // When the context lacks the domain service, the as cast gives null rather than
            // throwing, and ServiceHelper.GetHttpHeaders supplies the headers.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Ocorrencias", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            // Gives code outside the RIA Services pipeline a way to run the delete check, because
            // IsAuthorized is protected.
            return IsAuthorized(null,null);
        }
    }

}
