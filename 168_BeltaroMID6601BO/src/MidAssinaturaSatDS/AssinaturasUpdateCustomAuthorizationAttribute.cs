namespace Beltaro.MID6601.BO.MidAssinaturaSatDS
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Summary description for AssinaturasUpdateCustomAuthorizationAttribute
    /// </summary>
    public class AssinaturasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Provides an automated based security authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every update of signature records without looking at the principal or the
            // context, so any check on this operation has to come from another attribute applied
            // alongside.
            return AuthorizationResult.Allowed;
        }

    }
}
