using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    public class LjEtlCadastroCliForDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método para verificar se o usuário tem acesso para executar o query na entidade LjEtlCadastroCliFor
        /// </summary>
        /// <param name="principal">Usuário logado</param>
        /// <param name="authorizationContext">Em casos onde invocados pelo DomainService servirá para identificar a instância do serviço</param>
        /// <returns>Retorna se o usuário está autorizado para executar o metodo</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
