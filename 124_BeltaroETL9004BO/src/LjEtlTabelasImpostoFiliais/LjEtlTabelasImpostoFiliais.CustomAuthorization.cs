/*
 * Defines one authorization attribute for LjEtlTabelasImpostoFiliaisDomainService whose check
 * grants access to every caller and reads neither the principal nor the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais
{
    /// <summary>
    /// Determines whether the current user is authorized to view a Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais.
    /// </summary>
    public class LjEtlTabelasImpostoFiliaisDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// No input is inspected, so null arguments still produce Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
