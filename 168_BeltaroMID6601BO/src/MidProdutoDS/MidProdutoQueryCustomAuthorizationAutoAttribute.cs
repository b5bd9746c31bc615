namespace Beltaro.MID6601.BO.MidProdutoDS
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
	
    /// <summary>
    /// Checks Query rights on MidProduto against the caller's request headers.
    /// </summary>
    public class MidProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidProdutoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidProdutoDSDomainService)) as MidProdutoDSDomainService);
            }

            // With no domain service, the headers come from the current HTTP request instead of
            // the service.
            return BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.Query, "Beltaro.MID6601.BO.MidProdutoDS.MidProduto"
            , (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code call the check directly. Passing null clears the stored service, so the HTTP headers
        /// are used.
        /// </summary>
        public AuthorizationResult Authorize(MidProdutoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
