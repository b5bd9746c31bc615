/*
 * Defines one authorization attribute for the LjEtlLojaIntermediadoresTransacaoFilial domain
 * service; it returns Allowed for every principal and context and checks nothing else.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial
{
    public class LjEtlLojaIntermediadoresTransacaoFilialDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
