/*
 * Defines authorization attributes for the TabelaCodigoAjusteSped and WEtlTabelaCodigoAjusteSped
 * entities, with one attribute per update, insert, delete and query operation, each in two forms.
 * The plain form returns Allowed without reading the principal or the context. The Auto form
 * passes the decision to BeltaroAutorization.ValidateAuthorization with an AuthorizationType, a
 * fixed entity name string and a set of headers. Those headers come from the domain service given
 * to Authorize; failing that, from one found in the authorization context; failing that, from
 * ServiceHelper.GetHttpHeaders. Authorize stores its argument in a field before calling
 * IsAuthorized, and that field stays set until the next Authorize call.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped
{
    /// <summary>
    /// Returns Allowed for any principal and context, including nulls, without reading either of
    /// them.
    /// </summary>
    public class TabelaCodigoAjusteSpedUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Grants inserts in the same unconditional way as the update attribute above.
    /// </summary>
    public class TabelaCodigoAjusteSpedInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Grants deletes in the same unconditional way.
    /// </summary>
    public class TabelaCodigoAjusteSpedDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Grants queries in the same unconditional way.
    /// </summary>
    public class TabelaCodigoAjusteSpedQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for TabelaCodigoAjusteSped that defers to BeltaroAutorization instead of
    /// granting unconditionally.
    /// </summary>
    public class TabelaCodigoAjusteSpedUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize. When it is non-null, it takes precedence over the context
        /// lookup in IsAuthorized. Passing null to Authorize clears it.
        /// </summary>
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // Headers are chosen in order: the stored service's Headers, then the context
            // service's Headers, then ServiceHelper.GetHttpHeaders. For example, Authorize() with
            // no argument leaves the field null and passes a null context, so the GetHttpHeaders
            // branch is taken.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.TabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Lets callers run the update check directly. A null or omitted argument clears any
        /// service stored by an earlier call, and because IsAuthorized then receives a null
        /// context, the headers come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            // This assignment must come before IsAuthorized runs, because that method reads the
            // service from this field and not from a parameter.
            _domainService = domainService;
            // IsAuthorized never reads the principal, so passing null for it has no effect on the
            // result.
            return IsAuthorized (null, null);
        }
    }
    
    /// <summary>
    /// Insert counterpart of the update Auto attribute; only the AuthorizationType passed on
    /// differs.
    /// </summary>
    public class TabelaCodigoAjusteSpedInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize, and read by IsAuthorized before it falls back to the context.
        /// </summary>
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // Uses AuthorizationType.Insert with the same entity name string as the update check.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.TabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the argument and then runs the check with a null context, exactly as the update
        /// Authorize does.
        /// </summary>
        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized (null, null);
        }
    }
    
    /// <summary>
    /// Delete counterpart of the update Auto attribute.
    /// </summary>
    public class TabelaCodigoAjusteSpedDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // Uses AuthorizationType.Delete with the TabelaCodigoAjusteSped entity name string.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.TabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// A null argument sends the check to ServiceHelper.GetHttpHeaders for its headers.
        /// </summary>
        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized (null, null);
        }
    }
    
    /// <summary>
    /// Query counterpart of the update Auto attribute.
    /// </summary>
    public class TabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // Uses AuthorizationType.Query with the TabelaCodigoAjusteSped entity name string.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.TabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Replaces any service stored by a previous call before checking.
        /// </summary>
        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized (null, null);
        }
    }

    /// <summary>
    /// Unconditional update grant for WEtlTabelaCodigoAjusteSped, matching the plain
    /// TabelaCodigoAjusteSped attributes.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Unconditional insert grant for WEtlTabelaCodigoAjusteSped.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Unconditional delete grant for WEtlTabelaCodigoAjusteSped.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Unconditional query grant for WEtlTabelaCodigoAjusteSped.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto update check for WEtlTabelaCodigoAjusteSped. It differs from the TabelaCodigoAjusteSped
    /// version only in the entity name string. The service type it stores and looks up is still
    /// LjEtlTabelaCodigoAjusteSpedDomainService.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // The entity name string ends in WEtlTabelaCodigoAjusteSped, which is how this check
            // differs from the update check for TabelaCodigoAjusteSped.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.WEtlTabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Same store-then-check flow as the other Authorize methods, with a null context.
        /// </summary>
        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized (null, null);
        }
    }
    
    /// <summary>
    /// Auto insert check for WEtlTabelaCodigoAjusteSped.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // Passes the Insert type with the WEtlTabelaCodigoAjusteSped entity name string.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.WEtlTabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized (null, null);
        }
    }
    
    /// <summary>
    /// Auto delete check for WEtlTabelaCodigoAjusteSped.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // Passes the Delete type with the WEtlTabelaCodigoAjusteSped entity name string.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.WEtlTabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized (null, null);
        }
    }
    
    /// <summary>
    /// Auto query check for WEtlTabelaCodigoAjusteSped.
    /// </summary>
    public class WEtlTabelaCodigoAjusteSpedQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelaCodigoAjusteSpedDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelaCodigoAjusteSpedDomainService))) as LjEtlTabelaCodigoAjusteSpedDomainService;
            }

            // Passes the Query type with the WEtlTabelaCodigoAjusteSped entity name string.
            return BeltaroAutorization.ValidateAuthorization (AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped.WEtlTabelaCodigoAjusteSped", (domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize (LjEtlTabelaCodigoAjusteSpedDomainService domainService = null)
        {
            // This field keeps the service after the call returns, so a later framework call on
            // this instance would use it rather than the context.
            _domainService = domainService;
            return IsAuthorized (null, null);
        }
    }
}
