/*
 * Declares the authorization attributes for LjEtlCtbLxCaracteristicaCfopDomainService, in pairs
 * for update, insert, delete and query. The plain attributes always allow, and the Auto attributes
 * call the central validator. Each Auto attribute takes its domain service from its stored field
 * or from the authorization context. It then passes the operation type, a resource key shared by
 * every operation here, and that service's headers, or the HTTP request headers when no service is
 * found.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlCtbLxCaracteristicaCfop
{
    
    
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows; when both this and the Auto attribute are on an operation, only the Auto one
    /// can deny.
    /// </summary>
    public class CtbLxCaracteristicaCfopUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows; the Insert Auto attribute is the one that can deny.
    /// </summary>
    public class CtbLxCaracteristicaCfopInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows; the Delete Auto attribute is the one that can deny.
    /// </summary>
    public class CtbLxCaracteristicaCfopDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Always allows; the Query Auto attribute is the one that can deny.
    /// </summary>
    public class CtbLxCaracteristicaCfopQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }
    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Update check for the CFOP service, reached by the framework through IsAuthorized or by
    /// service code through Authorize.
    /// </summary>
    public class CtbLxCaracteristicaCfopUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize; on an instance where Authorize was never called it stays
        /// null, and the context lookup is used.
        /// </summary>
        private LjEtlCtbLxCaracteristicaCfopDomainService _domainService;

        /// <summary>
        /// With a null context and no stored service, the check relies entirely on the current HTTP
        /// request headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as cast yields null when the context returns no service or one of another
                // type, which leads to the HTTP header fallback.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxCaracteristicaCfopDomainService)) as LjEtlCtbLxCaracteristicaCfopDomainService;
            }

            // The resource key here is the namespace "Beltaro.ETL9001.BO", not an entity name. A
            // grant on that key covers this check.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Update, 
                "Beltaro.ETL9001.BO",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Overwrites the stored service before checking. A null argument forces the HTTP header
        /// fallback.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxCaracteristicaCfopDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are passed as null, so the stored service or the HTTP headers
            // are the only inputs besides the fixed key.
            return IsAuthorized(null, null);
        }
    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Same resolution as the update attribute, with the Insert operation type.
    /// </summary>
    public class CtbLxCaracteristicaCfopInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCtbLxCaracteristicaCfopDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxCaracteristicaCfopDomainService)) as LjEtlCtbLxCaracteristicaCfopDomainService;
            }

            // Same key as every other operation in this file, so only the operation type tells
            // this check apart.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Insert, 
                "Beltaro.ETL9001.BO",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Overwrites the stored service. A null argument makes the check use the HTTP request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxCaracteristicaCfopDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Same resolution, with the Delete operation type.
    /// </summary>
    public class CtbLxCaracteristicaCfopDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCtbLxCaracteristicaCfopDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxCaracteristicaCfopDomainService)) as LjEtlCtbLxCaracteristicaCfopDomainService;
            }

            // Headers come from the resolved service, or from the current HTTP request when none
            // was found.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Delete, 
                "Beltaro.ETL9001.BO",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Overwrites the stored service. A null argument makes the check use the HTTP request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxCaracteristicaCfopDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
	
    #region Custom Authorization Attribute
    /// <summary>
    /// Same resolution, with the Query operation type.
    /// </summary>
    public class CtbLxCaracteristicaCfopQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCtbLxCaracteristicaCfopDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxCaracteristicaCfopDomainService)) as LjEtlCtbLxCaracteristicaCfopDomainService;
            }

            // The Query permission on the shared key decides this check.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
                Tools.AuthorizationType.Query, 
                "Beltaro.ETL9001.BO",
                domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers
            );
        }
        /// <summary>
        /// Overwrites the stored service. A null argument makes the check use the HTTP request
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxCaracteristicaCfopDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
    
	
}
#pragma warning restore 1591
