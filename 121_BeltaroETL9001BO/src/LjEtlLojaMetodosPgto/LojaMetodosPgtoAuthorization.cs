/*
 * Gates update, insert, delete and query operations on LojaMetodosPgto with two families of
 * attributes. The four plain attributes grant every request without inspecting the principal or
 * the context. The four Auto attributes pass their operation type and a fixed resource name to
 * BeltaroAutorization.ValidateAuthorization. They also pass request headers, taken from a domain
 * service when one is available or from ServiceHelper.GetHttpHeaders otherwise. That service comes
 * either from an earlier Authorize call, which stores it on the attribute instance, or from the
 * authorization context when the framework runs the check.
 */
using System;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto
{
    public class LojaMetodosPgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for any caller, including a null principal, so this attribute never
            // blocks an update.
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaMetodosPgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaMetodosPgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaMetodosPgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Attribute que recebe os parâmetros para validar a autorização user x menu x operacao selecionado
    /// </summary>
    public class LojaMetodosPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize, and it stays set after that call returns, so any later check on
        /// the same instance uses this service's headers instead of the context's.
        /// </summary>
        private LjEtlLojaMetodosPgtoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service takes precedence; the context lookup runs only when the field is
            // null.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // domainService stays null when the context is null, as it is when Authorize calls
                // in, and also when the context cannot supply the domain service.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaMetodosPgtoDomainService)) as LjEtlLojaMetodosPgtoDomainService : null;
            }

            // Example: Authorize() with no argument leaves both sources null, so the headers come
            // from ServiceHelper.GetHttpHeaders and are checked for AuthorizationType.Update on
            // the fixed LojaMetodosPgto resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto.LojaMetodosPgto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Lets code run the update check directly, outside the framework pipeline. Passing a
        /// service makes its Headers the input, while passing null falls back to the current HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaMetodosPgtoDomainService domainService = null)
        {
            this._domainService = domainService;
            // A null principal and a null context are passed because the result depends only on
            // the headers, never on the principal.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Attribute que recebe os parâmetros para validar a autorização user x menu x operacao selecionado
    /// </summary>
    public class LojaMetodosPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaMetodosPgtoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaMetodosPgtoDomainService)) as LjEtlLojaMetodosPgtoDomainService : null;
            }

            // Same flow as the update check, except that AuthorizationType.Insert is validated.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto.LojaMetodosPgto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlLojaMetodosPgtoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Attribute que recebe os parâmetros para validar a autorização user x menu x operacao selecionado
    /// </summary>
    public class LojaMetodosPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaMetodosPgtoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaMetodosPgtoDomainService)) as LjEtlLojaMetodosPgtoDomainService : null;
            }

            // Only the operation type differs here: AuthorizationType.Delete is checked against
            // the same resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto.LojaMetodosPgto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlLojaMetodosPgtoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Attribute que recebe os parâmetros para validar a autorização user x menu x operacao selecionado
    /// </summary>
    public class LojaMetodosPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaMetodosPgtoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaMetodosPgtoDomainService)) as LjEtlLojaMetodosPgtoDomainService : null;
            }

            // Query checks use AuthorizationType.Query with the same order of header sources: the
            // stored service first, then the context's service, then the HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto.LojaMetodosPgto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlLojaMetodosPgtoDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call, even with null, so each Authorize
            // call chooses its own header source.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
