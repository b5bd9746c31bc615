/*
 * Supplies the custom update, insert and delete authorization attributes for LjEcfAc1704E01. Each
 * one overrides IsAuthorized and returns AuthorizationResult.Allowed whatever principal or context
 * it receives, so an operation carrying one of them is never blocked by it.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public class LjEcfAc1704E01UpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// The principal and the authorization context are not read. Any change here affects every
        /// operation that carries this attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEcfAc1704E01InsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEcfAc1704E01DeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

}
