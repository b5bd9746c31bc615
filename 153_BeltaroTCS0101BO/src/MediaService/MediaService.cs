/*
 * Defines two AuthorizationAttribute subclasses that the domain service framework checks before
 * running the operation they mark; neither one reads the principal or the context, so every call
 * is allowed.
 */
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Beltaro.TCS0101.BO.MediaService {
    public class MediaElementDeleteCustomAuthorizationAttribute : AuthorizationAttribute {

        /// <summary>
        /// Returns Allowed for any principal, and the query attribute below does the same.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

            return AuthorizationResult.Allowed;
        }
    }

    public class MediaElementQueryCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

            return AuthorizationResult.Allowed;
        }
    }
}
