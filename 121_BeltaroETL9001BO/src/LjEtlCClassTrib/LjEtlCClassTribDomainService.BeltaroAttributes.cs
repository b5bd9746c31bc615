namespace Beltaro.ETL9001.BO.LjEtlCClassTrib
{
    /// <summary>
    /// Checks Update on Cclasstrib through BeltaroAutorization. It can run as a declarative
    /// attribute, or be called directly through Authorize with or without a domain service.
    /// </summary>
    public class CclasstribUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlCClassTribDomainService _domainService;

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Update em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request. The entity name string must match what the validator expects for
            // Cclasstrib.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Update em Cclasstrib
        /// </summary>
        /// <param name="domainService"></param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCClassTribDomainService domainService = null)
        {
            // Assigning even a null here clears any service stored by an earlier call, so the
            // lookup and header fallback start over.
            _domainService = domainService;
            // A null context skips the service lookup, so without a domainService the check relies
            // on the current request's HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same header-based check as the Update variant, but for Insert.
    /// </summary>
    public class CclasstribInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCClassTribDomainService _domainService;

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Insert em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            // Only the AuthorizationType differs from the Update variant. The entity name and
            // header choice are the same.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Insert em Cclasstrib
        /// </summary>
        /// <param name="domainService"></param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCClassTribDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same header-based check as the Update variant, but for Delete.
    /// </summary>
    public class CclasstribDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCClassTribDomainService _domainService;

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Delete em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Delete em Cclasstrib
        /// </summary>
        /// <param name="domainService"></param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCClassTribDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same header-based check as the Update variant, but for Query.
    /// </summary>
    public class CclasstribQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private LjEtlCClassTribDomainService _domainService;

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Query em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Query em Cclasstrib
        /// </summary>
        /// <param name="domainService"></param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCClassTribDomainService domainService = null)
        {
            // Passing null drops any stored service, so the check falls back to the current HTTP
            // headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
