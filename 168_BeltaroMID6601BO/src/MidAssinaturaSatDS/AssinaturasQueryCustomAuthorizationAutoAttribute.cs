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
        /// Once set, this service stays on the attribute instance and later checks use its headers,
        /// until Authorize overwrites it.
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
            // The service is looked up in the context only while the field is still null; a
            // service found earlier keeps being used for later checks.
            if (_domainService == null) _domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(MidAssinaturaSatDSDomainService)) as MidAssinaturaSatDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidAssinaturaSatDS.MidAssinaturaSat", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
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
