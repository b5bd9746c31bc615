namespace Beltaro.MID6601.BO.MidAssinaturaSatDS
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Summary description for AssinaturasQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class AssinaturasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidAssinaturaSatDSDomainService _domainService;

        /// <summary>
        /// Provides an automated based security authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(MidAssinaturaSatDSDomainService)) as MidAssinaturaSatDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Replaces the stored service with the argument, so passing null makes a fresh lookup;
        /// with no context, that lookup finds nothing and the headers come from the current HTTP
        /// request.
        /// </summary>
        public AuthorizationResult Authorize(MidAssinaturaSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
