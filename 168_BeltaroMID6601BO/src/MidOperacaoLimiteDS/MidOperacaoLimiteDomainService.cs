/*
 * Defines the authorization attributes for insert, update, delete and query operations on
 * MidOperacaoLimite. The plain Custom variants allow every request outright. The Auto variants
 * call BeltaroAutorization.ValidateAuthorization with the operation type, a fixed resource key
 * string and a set of headers. Those headers come from a MidOperacaoLimiteDSDomainService when one
 * is available, either stored by Authorize or resolved from the authorization context, and
 * otherwise from ServiceHelper.GetHttpHeaders. Authorize writes the instance field before
 * checking, so later calls on the same instance share that stored service.
 */
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;
using System.Data.SqlClient;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.MidOperacaoLimiteDS
{
    /// <summary>
    /// Returns Allowed without looking at the principal or the context; the insert, delete and
    /// query counterparts below behave the same way.
    /// </summary>
    public class MidOperacaoLimiteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidOperacaoLimiteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidOperacaoLimiteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidOperacaoLimiteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The update check can run through the framework, which passes an authorization context, or
    /// directly through Authorize, which passes none.
    /// </summary>
    public class MidOperacaoLimiteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and only a later Authorize call with null clears it, so
        /// it stays in effect for later IsAuthorized calls on the same instance.
        /// </summary>
        MidOperacaoLimiteDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The stored service takes precedence; the context is consulted only when nothing was
            // stored, and a null context or a resolved service of another type leaves
            // domainService null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidOperacaoLimiteDSDomainService)) as MidOperacaoLimiteDSDomainService;
            // Headers come from the domain service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders; the resource key string is the same in all four Auto
            // attributes, so only the AuthorizationType differs between them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidOperacaoLimiteDS.MidOperacaoLimite", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point: pass a domain service to check against its headers, or omit it to
        /// fall back to ServiceHelper.GetHttpHeaders, because the context handed on is null.
        /// </summary>
        public AuthorizationResult Authorize(MidOperacaoLimiteDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Resolves headers the same way as the update variant but checks AuthorizationType.Insert.
    /// </summary>
    public class MidOperacaoLimiteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidOperacaoLimiteDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidOperacaoLimiteDSDomainService)) as MidOperacaoLimiteDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidOperacaoLimiteDS.MidOperacaoLimite", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidOperacaoLimiteDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same resolution as above, checked with AuthorizationType.Delete.
    /// </summary>
    public class MidOperacaoLimiteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidOperacaoLimiteDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidOperacaoLimiteDSDomainService)) as MidOperacaoLimiteDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidOperacaoLimiteDS.MidOperacaoLimite", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidOperacaoLimiteDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Same resolution as above, checked with AuthorizationType.Query; the stored-field behaviour
    /// of Authorize applies here too.
    /// </summary>
    public class MidOperacaoLimiteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidOperacaoLimiteDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidOperacaoLimiteDSDomainService)) as MidOperacaoLimiteDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidOperacaoLimiteDS.MidOperacaoLimite", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidOperacaoLimiteDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

}
