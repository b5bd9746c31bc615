using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO;
using System.Security.Principal;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    /// <summary>
    /// Classe generica de autorizacao do banco para : LjEtlLjFidelidadeProgramaDomainService
    /// </summary>
    // Title: LjEtlLjFidelidadeProgramaDomainService
    public class LjEtlLjFidelidadeProgramaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validates custom logic to determine if the current user can access the specified operation.
        /// </summary>
        /// <param name="principal">Security principal containing the current user</param>
        /// <param name="authorizationContext">Operation context</param>
        /// <returns>AuthorizationResult that indicates success or failure of authorization</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows at service level; this attribute denies nothing for any operation of
            // that service.
            return AuthorizationResult.Allowed;
        }
    }

}
