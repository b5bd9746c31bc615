/*
 * Defines an authorization attribute whose check ignores both the principal and the context and
 * always grants access, so every caller passes wherever it is applied.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO.LjEtlCClassTrib;

namespace Beltaro.ETL9001.BO.LjEtlCClassTrib
{
    /// <summary>
    /// Atributo de autorização que permite qualquer acesso ao serviço.
    /// </summary>
    public class LjEtlCClassTribDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Neither argument is read, so the result never depends on identity or request data.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
