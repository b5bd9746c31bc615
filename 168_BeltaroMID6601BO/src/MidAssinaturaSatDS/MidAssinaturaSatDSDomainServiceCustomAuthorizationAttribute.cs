namespace Beltaro.MID6601.BO.MidAssinaturaSatDS
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Summary description for MidAssinaturaSatDSDomainServiceCustomAuthorizationAttribute
    /// </summary>
    public class MidAssinaturaSatDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Provides an automated based security authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants access at the domain service level for every caller, without reading the
            // principal or the context, so any restriction has to come from the operation-level
            // attributes.
            return AuthorizationResult.Allowed;
        }

    }
}
