/*
 * An authorization attribute that admits every request: IsAuthorized ignores the principal and the
 * context and always returns Allowed, with no header check.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    public class LjEtlProdutosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
