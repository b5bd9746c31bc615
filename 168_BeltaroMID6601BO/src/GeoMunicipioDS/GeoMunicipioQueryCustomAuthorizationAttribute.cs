namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Summary description for GeoMunicipioQueryCustomAuthorizationAttribute
    /// </summary>
    public class GeoMunicipioQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Provides an automated based security authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants every query of GeoMunicipio unconditionally; neither the principal nor the
            // authorization context is read, so the result never varies between callers.
            return AuthorizationResult.Allowed;
        }

    }
}
