namespace Beltaro.ETL9001.BO.LjEtlCClassTrib
{
    /// <summary>
    /// Checks Update on Cclasstrib through BeltaroAutorization. It can run as a declarative
    /// attribute, or be called directly through Authorize with or without a domain service.
    /// </summary>
    public class CclasstribUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Kept between calls, so a service found once is reused by later IsAuthorized calls on the
        /// same attribute instance until Authorize overwrites it.
        /// </summary>
        private LjEtlCClassTribDomainService _domainService;

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Update em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A service already stored, from Authorize or an earlier lookup, takes precedence over
            // the context's one.
            if (_domainService == null)
            {
                // The null-conditional is needed because Authorize passes a null context. A
                // missing or differently typed service leaves the field null.
                _domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request. The entity name string must match what the validator expects for
            // Cclasstrib.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Update em Cclasstrib
        /// </summary>
        /// <param name="domainService"></param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCClassTribDomainService domainService = null)
        {
            // Assigning even a null here clears any service cached by an earlier call, so the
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
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            // Only the AuthorizationType differs from the Update variant. The entity name and
            // header choice are the same.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlCClassTribDomainService)) as LjEtlCClassTribDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        ///  Implementação específica de autorização customizado para o método Query em Cclasstrib
        /// </summary>
        /// <param name="domainService"></param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCClassTribDomainService domainService = null)
        {
            // Passing null drops any cached service, so the check falls back to the current HTTP
            // headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
