/*
 * Defines authorization attributes for the update, insert, delete and query operations of the
 * LjEtlLojaFechada domain service. The plain attributes return Allowed whatever principal and
 * context they are given. The Auto attributes pass the check to
 * BeltaroAutorization.ValidateAuthorization with their operation type and the fixed name
 * "Beltaro.POS9502.BO". They take the request headers from a domain service when one is available,
 * and from ServiceHelper.GetHttpHeaders otherwise. Their Authorize method lets code run the check
 * directly by storing a service in a field that IsAuthorized reads first.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.POS9502.BO.LjEtlLojaFechada
{
    public class LjLojaFechadaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read, so every request passes this check.
            return AuthorizationResult.Allowed;
        }
    }

    public class LjLojaFechadaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjLojaFechadaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjLojaFechadaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjLojaFechadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and it keeps its value between calls. While it is
        /// non-null it takes precedence over any service the authorization context could supply.
        /// </summary>
        private LjEtlLojaFechadaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The null-conditional on the context matters because Authorize passes a null context.
            // In that case, with no stored service, domainService stays null.
            if (domainService == null)
            {
                // The as cast yields null if the context returns nothing or an object of another
                // type, which leads to the header fallback below.
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaFechadaDomainService)) as LjEtlLojaFechadaDomainService;
            }
            // Headers come from the domain service if one was found, and from
            // ServiceHelper.GetHttpHeaders() otherwise. Only the AuthorizationType differs between
            // these attributes; the application name is the same in all of them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()));
        }

        /// <summary>
        /// This is the direct entry point. It stores the given service, or null, which clears one
        /// stored earlier, and then runs IsAuthorized with no principal or context. Only the stored
        /// service or the header fallback can then supply headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaFechadaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LjLojaFechadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaFechadaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaFechadaDomainService)) as LjEtlLojaFechadaDomainService;
            }
            // Headers are resolved as in the Update variant; only the operation type passed,
            // Insert, differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()));
        }

        public AuthorizationResult Authorize(LjEtlLojaFechadaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LjLojaFechadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaFechadaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaFechadaDomainService)) as LjEtlLojaFechadaDomainService;
            }
            // Same flow, checked as AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()));
        }

        public AuthorizationResult Authorize(LjEtlLojaFechadaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LjLojaFechadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaFechadaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaFechadaDomainService)) as LjEtlLojaFechadaDomainService;
            }
            // Same flow, checked as AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()));
        }

        public AuthorizationResult Authorize(LjEtlLojaFechadaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
