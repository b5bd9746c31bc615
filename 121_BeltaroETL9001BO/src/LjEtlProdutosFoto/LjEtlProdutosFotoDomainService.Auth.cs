/*
 * Declares the authorization attribute for LjEtlProdutosFotoDomainService. It approves every
 * request: IsAuthorized ignores the principal and context and returns Allowed.
 */
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosFoto
{
    public class LjEtlProdutosFotoDomainServiceCustomAuthorizationAttribute: System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Method where the authorization is checked
        /// </summary>
        /// <param name="principal">Current authenticated user's principal</param>
        /// <returns>Returns the Authorization Result</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No headers, roles or identity are read, so the result is the same for every caller,
            // including a null principal.
            return AuthorizationResult.Allowed;
        }
    }
}
