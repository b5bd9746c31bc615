namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Transactions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Defines an authorization attribute that uses custom logic to determine whether to allow the currently logged in user
    /// to perform operations on entities in the LjEtlLojaCaixaLancamentos domain service.
    /// This attribute is a manual implementation example similar to the default generated implementation.
    /// It allows all users and will not be used unless applied to the domain service.
    /// </summary>
    public class LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Determine whether the current user is authorized to invoke the containing DomainService method.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // This allows every caller regardless of principal or context. Applied at domain
            // service level, it performs no permission lookup for any operation the attribute
            // covers.
            return AuthorizationResult.Allowed;
        }
    }
}
