/*
 * Supplies an authorization attribute for the domain service whose check grants every request,
 * whatever the principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

#region Class.LjEtlLgpdSolicitacaoRecebida

namespace Beltaro.ETL9001.BO.LjEtlLgpdSolicitacaoRecebida
{
    /// <summary>
    /// Custom authorization attribute for LjEtlLgpdSolicitacaoRecebidaDomainService
    /// </summary>
    /// <remarks>IsRequired: False (default)</remarks>
    public class LjEtlLgpdSolicitacaoRecebidaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read, so a call with a null principal or a null context still
        /// returns a result instead of failing.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
#endregion
