/*
 * Provides attributes that allow or check update, insert, delete and query operations on
 * LorsanexXmlComprasLp. The four plain CustomAuthorization attributes return Allowed without
 * looking at the caller. The four Auto attributes pass the operation type, the entity's qualified
 * name and a set of headers to BeltaroAutorization.ValidateAuthorization and return its result.
 * Headers come from a domain service, taken first from the one stored by Authorize and then from
 * the authorization context, or from ServiceHelper.GetHttpHeaders when neither exists. Authorize
 * stores its argument before calling IsAuthorized with a null principal and context, so direct
 * callers reach the check without a context.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
#region Dependencias

#endregion

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    /// <summary>
    /// No check of the principal or context is made, and each call returns Allowed, so any update
    /// passes whatever the caller.
    /// </summary>
    public class LorsanexXmlComprasLpUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Código customizado
            
            #endregion Código customizado
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Works the same way as the update variant, so insert requests are always allowed.
    /// </summary>
    public class LorsanexXmlComprasLpInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Código customizado
            
            #endregion Código customizado
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete requests are allowed unconditionally, and nothing is read from the principal or
    /// context.
    /// </summary>
    public class LorsanexXmlComprasLpDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Código customizado
            
            #endregion Código customizado
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query requests are allowed unconditionally, like the other three non-Auto attributes in this
    /// file.
    /// </summary>
    public class LorsanexXmlComprasLpQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Código customizado
            
            #endregion Código customizado
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Hands the update check to BeltaroAutorization. The service held in _domainService, which is
    /// set only through Authorize, takes precedence over the one found in the context.
    /// </summary>
    public class LorsanexXmlComprasLpUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept after it returns, so later IsAuthorized calls on this same
        /// instance reuse it until Authorize replaces it.
        /// </summary>
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService : null;
            // The fully qualified entity name identifies what is checked. If there is neither a
            // stored service nor a context service, as with Authorize(null), the headers come from
            // ServiceHelper.GetHttpHeaders instead of domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly. A null argument clears any stored service, so headers
        /// then come from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            // Must be stored before the call below, because IsAuthorized reads the field and not a
            // parameter.
            this._domainService = domainService;
            // Both arguments are null, so the context lookup is skipped and the principal, which
            // is unused anyway, plays no part.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update Auto attribute, differing only in passing
    /// AuthorizationType.Insert.
    /// </summary>
    public class LorsanexXmlComprasLpInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService : null;
            // Uses the same entity name, and the headers come from the stored service, then the
            // context's service, then the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            // Overwrites any earlier value, even with null, so a service from a previous call is
            // not reused here.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart, which resolves the service and headers the same way as the other Auto
    /// attributes.
    /// </summary>
    public class LorsanexXmlComprasLpDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService : null;
            // The result of ValidateAuthorization is returned unchanged, with no fallback to
            // Allowed.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            this._domainService = domainService;
            // With no context given, only the stored service or the HTTP request headers can
            // supply the headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, where the operation being validated is AuthorizationType.Query.
    /// </summary>
    public class LorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Uses the stored service first, and a null here leads to the context lookup on the
            // next line.
            var domainService = this._domainService;
            if(domainService == null)
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService : null;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.LorsanexXmlComprasLp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service, even with null, before checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            this._domainService = domainService;
            // Returns whatever ValidateAuthorization decides for Query, using the headers of the
            // given service or else those of the HTTP request.
            return this.IsAuthorized(null, null);
        }
    }
}
