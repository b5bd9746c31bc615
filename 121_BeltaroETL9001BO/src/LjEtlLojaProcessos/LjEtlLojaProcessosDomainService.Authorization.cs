/*
 * Defines authorization attributes for the update, insert, delete and query operations of the
 * LjEtlLojaProcessos domain service, in two families. The plain attributes grant every request
 * without reading the principal or the context. The Auto attributes find a domain service, first
 * from the field set by Authorize and then from the authorization context, and read HTTP headers
 * from it. When no service is found they use ServiceHelper's headers instead. They pass those
 * headers, an operation type and the module name to BeltaroAutorization.ValidateAuthorization.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaProcessos
{
    #region LojaProcessosUpdateCustomAuthorizationAttribute

    /// <summary>
    /// Grants every update request, because IsAuthorized returns Allowed without looking at the
    /// principal or the context.
    /// </summary>
    public class LojaProcessosUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region LojaProcessosInsertCustomAuthorizationAttribute

    /// <summary>
    /// Grants every insert request, with the same unconditional Allowed result as the update
    /// attribute.
    /// </summary>
    public class LojaProcessosInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region LojaProcessosDeleteCustomAuthorizationAttribute

    /// <summary>
    /// Grants every delete request unconditionally, the same way as the update attribute.
    /// </summary>
    public class LojaProcessosDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region LojaProcessosQueryCustomAuthorizationAttribute

    /// <summary>
    /// Grants every query request unconditionally, matching the other plain attributes.
    /// </summary>
    public class LojaProcessosQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region LojaProcessosUpdateCustomAuthorizationAutoAttribute

    /// <summary>
    /// Delegates the update permission check to the shared validator. The Insert, Delete and Query
    /// Auto classes below repeat this logic and change only the AuthorizationType.
    /// </summary>
    public class LojaProcessosUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Authorize sets this field, and it stays on the instance afterwards, so a later
        /// IsAuthorized call on the same attribute uses this service rather than the one in its
        /// context.
        /// </summary>
        private LjEtlLojaProcessosDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // A service passed to Authorize takes priority, and the context lookup runs only when
            // no service was passed.
            if (domainService == null)
            {
                // A null context, as Authorize supplies, or a context that cannot provide this
                // service type leaves domainService null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaProcessosDomainService)) as LjEtlLojaProcessosDomainService;
            }

            // For example, Authorize() with no argument calls IsAuthorized(null, null), so both
            // lookups give null and the headers come from ServiceHelper.GetHttpHeaders() rather
            // than domainService.Headers.
            var xheaders = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;

            // The validator's result is returned unchanged, and this method adds no decision of
            // its own.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", xheaders);
        }

        /// <summary>
        /// Lets code run the check directly, outside the attribute pipeline, and a service passed
        /// here makes its Headers the header source.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaProcessosDomainService domainService = null)
        {
            this._domainService = domainService;
            // IsAuthorized never reads the principal, and the null context turns off the lookup,
            // so only _domainService or the fallback headers affect the outcome.
            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region LojaProcessosInsertCustomAuthorizationAutoAttribute

    /// <summary>
    /// Resolves the service and headers the same way as the update Auto attribute, but validates
    /// the call as an Insert.
    /// </summary>
    public class LojaProcessosInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlLojaProcessosDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaProcessosDomainService)) as LjEtlLojaProcessosDomainService;
            }

            var xheaders = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", xheaders);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaProcessosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region LojaProcessosDeleteCustomAuthorizationAutoAttribute

    /// <summary>
    /// Uses the same resolution steps as the other Auto attributes and validates the call as a
    /// Delete.
    /// </summary>
    public class LojaProcessosDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlLojaProcessosDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaProcessosDomainService)) as LjEtlLojaProcessosDomainService;
            }

            var xheaders = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", xheaders);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaProcessosDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion

    #region LojaProcessosQueryCustomAuthorizationAutoAttribute

    /// <summary>
    /// Uses the same resolution steps as the other Auto attributes and validates the call as a
    /// Query.
    /// </summary>
    public class LojaProcessosQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlLojaProcessosDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaProcessosDomainService)) as LjEtlLojaProcessosDomainService;
            }

            var xheaders = domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", xheaders);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaProcessosDomainService domainService = null)
        {
            // Each call overwrites the field, so passing null clears any service stored by an
            // earlier call.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
