/*
 * Four WCF RIA Services authorization attributes, one each for update, insert, delete and query
 * operations. Each derives from AuthorizationAttribute, so the framework calls its IsAuthorized
 * override before the attributed domain operation runs.
 */
namespace Beltaro.ETL9002.BO.LjEtlParametros {
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using System.Security.Principal;


    public class ParametrosUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns Allowed without reading the principal or the context, so every caller, anonymous
        /// or not, passes this check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Returns Allowed unconditionally, like the update attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Likewise returns Allowed for any principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class ParametrosQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Queries are also allowed for any principal and context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
