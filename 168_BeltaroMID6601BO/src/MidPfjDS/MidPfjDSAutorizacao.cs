/*
 * Supplies eight authorization attributes for the MidPfj entity, one per operation. The four plain
 * ones grant access unconditionally. The four "Auto" ones call
 * BeltaroAutorization.ValidateAuthorization with the operation kind, a fixed entity name and a set
 * of HTTP headers. Those headers come from a MidPfjDSDomainService, taken either from a field set
 * by Authorize or from the authorization context, or from ServiceHelper.GetHttpHeaders() when
 * neither yields one. Authorize lets code run the check directly, outside the framework's
 * attribute pipeline.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidPfjDS
{
    /// <summary>
    /// Returns Allowed whatever the principal and context, even both null, so this check never
    /// denies an update; the insert, delete and query variants below behave the same way.
    /// </summary>
    public class MidTokenCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidTokenCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidTokenCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidTokenCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The four Auto attributes below share this shape and differ only in the AuthorizationType
    /// they pass, so a change to one usually needs the same change in the other three.
    /// </summary>
    public class MidTokenCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on the instance afterwards, so a later framework call to
        /// IsAuthorized on the same instance uses this stored service instead of looking one up in
        /// the context.
        /// </summary>
        private MidPfjDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service takes priority; the context lookup runs only when none is stored,
            // and yields null when the context is null or holds no MidPfjDSDomainService.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService)) as Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService;
            }

            // The entity name is passed as a literal string, so renaming the MidPfj type does not
            // change what is checked. Headers come from the domain service when one was found,
            // otherwise from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Calls IsAuthorized with a null principal and context, so the headers come from the given
        /// service or, when it is omitted or null, from GetHttpHeaders(). Passing null also clears
        /// any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update variant above, checking AuthorizationType.Insert.
    /// </summary>
    public class MidTokenCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidPfjDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService)) as Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, checking AuthorizationType.Delete.
    /// </summary>
    public class MidTokenCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidPfjDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService)) as Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow, checking AuthorizationType.Query.
    /// </summary>
    public class MidTokenCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidPfjDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService)) as Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidPfjDS.MidPfj", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidPfjDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
