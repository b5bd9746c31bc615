/*
 * Declares an authorization attribute for the ManterTabelasCarga domain service whose check
 * returns Allowed for every principal and context.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
    #region Authorization Attributes

    public class ManterTabelasCargaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
}
