/*
 * Provides an authorization attribute for the MidNotaNFS domain service whose check grants every
 * request, whatever principal or context it receives.
 */
namespace Beltaro.MID6601.BO.MidNotaNFS
{
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    #region Authorization Custom Stubs
    
    public class MidNotaNFSDomainServiceCustomAuthorizationAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read, so even a null principal or a null context yields Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
}
