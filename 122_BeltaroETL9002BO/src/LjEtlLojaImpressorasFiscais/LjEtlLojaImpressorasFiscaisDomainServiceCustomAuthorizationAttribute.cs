/*
 * Supplies a domain service authorization attribute whose check grants every request without
 * reading the principal or the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais
{
    /// <summary>
    /// Verifica se o usuario esta autorizado
    /// </summary>
    public class LjEtlLojaImpressorasFiscaisDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed on every path, so any principal, authenticated or not, passes this
            // attribute's check.
            return AuthorizationResult.Allowed;
        }
    }
}
