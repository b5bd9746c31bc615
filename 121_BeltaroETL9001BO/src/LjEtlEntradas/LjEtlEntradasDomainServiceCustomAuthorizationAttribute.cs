/*
 * Supplies an authorization attribute whose check grants access to every caller in every context,
 * so this rule never refuses anything it decorates.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    /// <summary>
    /// Classe que possui a regra de autenticação e autorização do DomainService.
    /// </summary>
    public class LjEtlEntradasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read, so authenticated and anonymous
            // callers get the same result.
            return AuthorizationResult.Allowed;
        }
    }
}
