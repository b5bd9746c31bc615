namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Summary description for GeoMunicipioInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class GeoMunicipioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Provides an automated based security authorization
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context, as passed by Authorize, or a context without the domain service
            // leaves this null, and the headers are then read from the current HTTP request.
            GeoMunicipioDSDomainService domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(GeoMunicipioDSDomainService)) as GeoMunicipioDSDomainService;
            // Checks Create rights, which correspond to an insert, for the GeoMunicipio entity
            // name; that string must match what BeltaroAutorization expects.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.GeoMunicipioDS.GeoMunicipio", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the insert check; with no context, the headers
        /// always come from the current HTTP request.
        /// </summary>
        public AuthorizationResult Authorize()
        {
            return IsAuthorized(null, null);
        }
    }
}
