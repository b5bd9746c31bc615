/*
 * Provides the authorization checks for updating and inserting users through the users domain
 * service. Each attribute finds a domain service, taking first the one given to Authorize and then
 * the one from the authorization context. It passes that service's headers, or the current HTTP
 * headers when no service is found, to BeltaroAutorization.ValidateAuthorization along with the
 * operation type and a fixed module name. The service provider wraps a single domain service
 * instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.POS9502.BO.LjEtlUsers
{
    public class LjEtlUsersServiceProvider : IServiceProvider
    {
        private LjEtlUsersDomainService instance;

        public LjEtlUsersServiceProvider(LjEtlUsersDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is ignored, so a request for any type, even an unrelated one, returns the
        /// wrapped instance, or null if the constructor received null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }

    public class UsersUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlUsersDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUsersDomainService)) as LjEtlUsersDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.POS9502.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlUsersDomainService domainService = null)
        {
            // With the default null argument, any service stored by an earlier call is cleared, so
            // the check falls back to ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            // A null context skips the context lookup, which leaves only the stored service or the
            // HTTP headers as the header source.
            return IsAuthorized(null, null);
        }
    }

    public class UsersInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlUsersDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUsersDomainService)) as LjEtlUsersDomainService;
            }

            // Same header resolution as the update attribute, but checked as
            // AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.POS9502.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlUsersDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
