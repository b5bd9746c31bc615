/*
 * Authorization attribute whose check lets every request through. IsAuthorized returns
 * AuthorizationResult.Allowed without looking at the principal, the context or any headers.
 */
namespace Beltaro.ETL9003.BO.ParametrosLoja
{
    using System.ComponentModel.DataAnnotations;
    using System.Security;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using SolsaDex.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Classe utilizada à parte à geração de código do Lince.
    /// </summary>
    public class ParametrosLojaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de FilterType.Authorization (FilterDescriptor do DomainService).
        /// </summary>
        /// <param name="principal">IPrincipal</param>
        /// <param name="authorizationContext">AuthorizationContext</param>
        /// <returns>AuthorizationResult</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is read, so a null principal or context makes no difference to the
            // result.
            return AuthorizationResult.Allowed;
        }
    }
}
