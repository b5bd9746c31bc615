/*
 * Defines an authorization attribute for the LjEtlLcfLxPais domain service whose check returns
 * Allowed for every call, without reading the principal or the authorization context.
 */
namespace Beltaro.ETL9001.BO.LjEtlLcfLxPais
{
    /// <summary>
    /// Classe LjEtlLcfLxPaisDomainServiceCustomAuthorizationAttribute
    /// </summary>
    public class LjEtlLcfLxPaisDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Neither argument is read, so a call with a null principal or a null context
                // still gets Allowed.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }
}
