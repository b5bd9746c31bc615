/*
 * Four authorization attributes decide whether Update, Insert, Delete or Query on the
 * ParametrosLoja entity may proceed, and they differ only in the AuthorizationType passed to
 * BeltaroAutorization.ValidateAuthorization. Each one first looks for a domain service: the one
 * stored by Authorize, then one obtained from the authorization context. It sends that service's
 * Headers, or the current HTTP headers when no service is found, to the validator along with the
 * operation type and the entity name. The validator's result is returned unchanged. Authorize lets
 * code run the check directly: it stores the service and then calls IsAuthorized with no principal
 * or context.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9003.BO.ParametrosLoja
{
    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Update.
    /// </summary>
    public class ParametrosLojaUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and it stays set afterward, so later IsAuthorized calls
        /// on this instance use it before consulting the context.
        /// </summary>
        private ParametrosLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The null-conditional operator makes a null context, as Authorize passes, yield
                // null instead of throwing, and the as cast turns a registered object of another
                // type into null as well.
                domainService = authorizationContext?.GetService(typeof(ParametrosLojaDomainService)) as ParametrosLojaDomainService;
            }

            // If neither source supplies a service, the headers come from
            // ServiceHelper.GetHttpHeaders(); otherwise the service's own Headers are sent.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ParametrosLojaDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the lookup depends on the service just stored or, when
            // null was passed, on the HTTP headers fallback.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Insert.
    /// </summary>
    public class ParametrosLojaInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private ParametrosLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(ParametrosLojaDomainService)) as ParametrosLojaDomainService;
            }

            // This uses the same lookup as the Update attribute, and only AuthorizationType.Insert
            // differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ParametrosLojaDomainService domainService = null)
        {
            // Passing null here replaces any service stored by an earlier call, which brings back
            // the context lookup.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Delete.
    /// </summary>
    public class ParametrosLojaDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private ParametrosLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(ParametrosLojaDomainService)) as ParametrosLojaDomainService;
            }

            // This is the same lookup and fallback as above, with AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ParametrosLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Query.
    /// </summary>
    public class ParametrosLojaQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
    {
        private ParametrosLojaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(ParametrosLojaDomainService)) as ParametrosLojaDomainService;
            }

            // This is the same lookup with AuthorizationType.Query, and the validator's result
            // goes back to the caller or framework unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.ParametrosLoja.ParametrosLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ParametrosLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
