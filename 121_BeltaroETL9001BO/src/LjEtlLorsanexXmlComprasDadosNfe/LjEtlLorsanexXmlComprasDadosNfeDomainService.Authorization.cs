/*
 * Supplies an attribute for guarding the domain service's methods, and its check lets every caller
 * through.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe
{
    /// <summary>
    /// Classe-base para criação de lógica de autorização customizada.
    /// </summary>
    /// <remarks>Deriva de 'AuthorizationAttribute' para conseguir interceptar os métodos da DomainService.</remarks>
    public class LjEtlLorsanexXmlComprasDadosNfeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is read, so anonymous and authenticated
            // callers alike get Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
