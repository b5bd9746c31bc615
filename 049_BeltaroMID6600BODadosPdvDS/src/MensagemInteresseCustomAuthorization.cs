/*
 * Declares eight authorization attributes for the MensagemInteresse entity, in two sets. The first
 * four are named for specific DomainService methods; they ignore the principal and the context and
 * always return AuthorizationResult.Allowed. The second four, marked Auto, cover update, insert,
 * delete and query. Each passes the matching AuthorizationType, the entity's full name and the
 * request headers to BeltaroAutorization.ValidateAuthorization. The headers come from a
 * DadosPdvDSDomainService stored by Authorize or resolved from the AuthorizationContext, and
 * otherwise from ServiceHelper.GetHttpHeaders.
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
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método UpdateMensagemInteresse do DomainService.
    /// </summary>
    public class MensagemInteresseUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read, so this check grants access to every caller, including one
        /// with a null principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método InsertOrUpdateMensagemInteresseCollection do DomainService.
    /// </summary>
    public class MensagemInteresseInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed unconditionally, unlike
        /// MensagemInteresseInsertCustomAuthorizationAutoAttribute further down, which consults
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método DeleteMensagemInteresse do DomainService.
    /// </summary>
    public class MensagemInteresseDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// As with the other non-Auto attributes here, the result does not depend on the principal
        /// or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método GetMensagemInteresseByDynamicFilter do DomainService.
    /// </summary>
    public class MensagemInteresseQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query access through this attribute is always granted; the query check against headers
        /// is in the Auto variant.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método de Atualizar do DomainService.
    /// </summary>
    public class MensagemInteresseUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Finds a service in three steps: the field set by Authorize, then the context's service
        /// provider, then none, in which case the headers come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.MensagemInteresse", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Holds the service passed to the most recent Authorize call; it stays set across calls on
        /// the same attribute instance.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // This must be assigned before IsAuthorized runs, because the null context passed next
            // leaves this field as the only route to the service's Headers.
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método de Inserir do DomainService.
    /// </summary>
    public class MensagemInteresseInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Resolves the service the same way as the update check; only the AuthorizationType.Insert
        /// argument differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.MensagemInteresse", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Example: Authorize(svc) stores svc, IsAuthorized(null, null) keeps it, and
            // ValidateAuthorization receives svc.Headers.
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método de Excluir do DomainService.
    /// </summary>
    public class MensagemInteresseDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // If the context returns a service of another type, the as cast gives null and the
            // headers fall back to ServiceHelper.GetHttpHeaders.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.MensagemInteresse", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Passing null here clears any service stored by an earlier call, so this direct call
            // validates against ServiceHelper.GetHttpHeaders.
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// CustomAuthorizationAttribute classe da entidade MensagemInteresse. Esta classe está vinculada ao método de Consultar do DomainService.
    /// </summary>
    public class MensagemInteresseQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The entity name is a fixed string, so renaming the entity class does not change what
            // ValidateAuthorization is asked about.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.MensagemInteresse", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Public entry point for running the query check directly, because IsAuthorized itself is
        /// protected.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService; 
            return IsAuthorized(null,null);
        }
    }

}
