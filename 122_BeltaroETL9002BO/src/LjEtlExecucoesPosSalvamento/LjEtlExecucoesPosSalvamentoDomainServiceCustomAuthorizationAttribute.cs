/*
 * Declares an authorization attribute whose check always returns Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9002.BO.LjEtlExecucoesPosSalvamento;

namespace Beltaro.ETL9002.BO.LjEtlExecucoesPosSalvamento
{
    public class LjEtlExecucoesPosSalvamentoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both arguments are ignored, so every caller passes, whatever its identity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Determina a avaliação da autorização
            return AuthorizationResult.Allowed;
        }
    }
}
