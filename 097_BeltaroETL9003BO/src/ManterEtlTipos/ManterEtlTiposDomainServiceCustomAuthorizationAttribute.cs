/*
 * Authorization attribute for the ManterEtlTipos domain service that admits every call.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
    public class ManterEtlTiposDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Verifica se o usuário tem autorização para chamar o método no Servidor.
        /// </summary>
        /// <param name="principal">Contexto de segurança para o usuário. Esse valor é sempre nulo.</param>
        /// <param name="authorizationContext">Contexto que contem as informações para a realização da autorização</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the context is examined, so any method carrying this
            // attribute passes this check for every caller, including one with no identity.
            return AuthorizationResult.Allowed;
        }
    }
}
