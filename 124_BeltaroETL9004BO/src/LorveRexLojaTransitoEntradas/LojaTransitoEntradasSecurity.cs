/*
 * Gates create, read, update and delete on LojaTransitoEntradas and its produto rows through
 * DataAnnotations authorization attributes. The plain Custom attributes grant every request
 * without checking anything. The CustomAuto attributes call
 * BeltaroAutorization.ValidateAuthorization with one operation type, the LojaTransitoEntradas
 * entity name and a set of request headers. Those headers come from a
 * LorveRexLojaTransitoEntradasDomainService when one is known, either stored by Authorize or
 * resolved from the authorization context, and otherwise from ServiceHelper.GetHttpHeaders.
 * Authorize lets code outside the attribute pipeline run the same check directly.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    /// <summary>
    /// Returns Allowed for any principal and context, including null ones, so an insert marked with
    /// this attribute is never refused by it.
    /// </summary>
    public class LojaTransitoEntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every delete unconditionally, as the insert variant does; the principal and context
    /// are ignored.
    /// </summary>
    public class LojaTransitoEntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every query unconditionally; no headers or service are consulted.
    /// </summary>
    public class LojaTransitoEntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service last handed to Authorize and is null until then. It stays set
        /// after Authorize returns and is only replaced by the next Authorize call, so it also
        /// takes precedence in later framework calls on the same instance.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        /// <summary>
        /// Picks the header source in a fixed order: the stored service, then the service the
        /// authorization context resolves, then the current HTTP headers. The principal argument is
        /// not read, so identity reaches the check only through the headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // GetService is skipped when the context is null, as it is for Authorize calls;
                // the as-cast yields null if the context returns some other type.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // For example, Authorize() with no argument leaves both the field and the context
            // null, so the Update check runs on ServiceHelper.GetHttpHeaders(). Whatever
            // ValidateAuthorization returns is passed straight back.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the given service and then runs the check with a null principal and context, so
        /// the result depends only on the headers chosen above.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoEntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Uses the same resolution order as the update variant; only the operation type sent
        /// differs.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // Checks Insert rights on the same entity name string as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Calling with a service makes its Headers the source; calling with none falls back to the
        /// HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stores the service for Delete checks; it is set by Authorize and read ahead of the
        /// context.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // Sends Delete for the LojaTransitoEntradas entity, with headers chosen as in the
            // update variant.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // Sends Query; the check result is returned unchanged, whether allowed or denied.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call before checking.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    #region LojaTransitoEntradasProduto

    /// <summary>
    /// Grants every produto update unconditionally, like the other plain Custom attributes above.
    /// </summary>
    public class LojaTransitoEntradasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaTransitoEntradasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every produto delete; the principal and context are ignored.
    /// </summary>
    public class LojaTransitoEntradasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every produto query unconditionally.
    /// </summary>
    public class LojaTransitoEntradasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Resolves headers exactly as the parent variants do, and also resolves
    /// LorveRexLojaTransitoEntradasDomainService rather than a produto-specific service.
    /// </summary>
    public class LojaTransitoEntradasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // Passes the LojaTransitoEntradas entity name, so produto updates are checked against
            // the same rights as the parent entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoEntradasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // Insert on produto rows uses the parent entity name as well.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoEntradasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // Delete on produto rows is checked under the parent entity name too.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaTransitoEntradasDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }
            // Query on produto rows uses the parent name; the headers fall back to HTTP when
            // neither a stored service nor a context service is available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            // With a null principal and context, the decision rests only on the stored service's
            // headers or on the HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    #endregion LojaTransitoEntradasProduto
}
