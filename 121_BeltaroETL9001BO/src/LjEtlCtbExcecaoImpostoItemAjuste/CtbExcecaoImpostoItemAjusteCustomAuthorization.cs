/*
 * Defines authorization attributes for the update, insert, delete and query operations on
 * CtbExcecaoImpostoItemAjuste, plus one for the domain service itself. The plain variants and the
 * domain-service variant grant every request without looking at the principal or the context. The
 * Auto variants pass their operation type and the entity's full type name to
 * BeltaroAutorization.ValidateAuthorization. They send the headers of a domain service when one is
 * available and the current HTTP request headers otherwise. That domain service comes either from
 * an explicit Authorize call, which stores it in a field, or from the authorization context's
 * service lookup.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    /// <summary>
    /// Returns Allowed for every principal and context, so an update guarded only by this attribute
    /// is never refused.
    /// </summary>
    public class CtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Like the update variant, allows every insert request.
    /// </summary>
    public class CtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Like the update variant, allows every delete request.
    /// </summary>
    public class CtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Like the update variant, allows every query request.
    /// </summary>
    public class CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class CtbExcecaoImpostoItemAjusteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept on the instance afterwards; a later Authorize call without an
        /// argument sets it back to null, so each call picks its own header source.
        /// </summary>
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // An explicitly supplied service takes precedence and the context is asked only when
            // none is stored; Authorize passes a null context, so the ?. yields null on that path
            // and no lookup happens.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }
            // The header source follows the resolved service: when none is found (for example,
            // Authorize() with no argument), the current HTTP request headers are used, otherwise
            // domainService.Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// Entry point for calls made outside the attribute pipeline: it stores the service and
		/// then runs IsAuthorized with no principal or context, so the principal is never consulted
		/// on this path.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Resolves the service and headers the same way as the update Auto attribute, but checks
    /// against AuthorizationType.Insert.
    /// </summary>
    public class CtbExcecaoImpostoItemAjusteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution, checked against AuthorizationType.Delete.
    /// </summary>
    public class CtbExcecaoImpostoItemAjusteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution, checked against AuthorizationType.Query.
    /// </summary>
    public class CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoItemAjusteDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoImpostoItemAjusteDomainService)) as LjEtlCtbExcecaoImpostoItemAjusteDomainService;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoItemAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Returns Allowed unconditionally, whatever the principal and context.
    /// </summary>
    public class LjEtlCtbExcecaoImpostoItemAjusteDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
