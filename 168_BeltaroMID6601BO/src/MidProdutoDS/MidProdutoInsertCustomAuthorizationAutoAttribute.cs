namespace Beltaro.MID6601.BO.MidProdutoDS
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
	
    /// <summary>
    /// Checks Insert rights on MidProduto against the caller's request headers.
    /// </summary>
    public class MidProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Cached across calls on the same instance. Once set, it is used until Authorize replaces
        /// it.
        /// </summary>
        private MidProdutoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Looks up the service only when nothing is cached. A null context or a missing
            // service leaves this null.
            if ((_domainService == null))
            {
                _domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidProdutoDSDomainService)) as MidProdutoDSDomainService);
            }

            // With no domain service, the headers come from the current HTTP request instead of
            // the service.
            return BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.Insert, "Beltaro.MID6601.BO.MidProdutoDS.MidProduto"
            , (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
        }

        /// <summary>
        /// Lets code call the check directly. Passing null clears the cache, so the HTTP headers
        /// are used.
        /// </summary>
        public AuthorizationResult Authorize(MidProdutoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
