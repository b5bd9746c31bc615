using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao
{
    /// <summary>
    /// Autorização customizavel para os métodos Query para Entidade LjEtlLojaMotivoDevolucao, segue exemplo abaixo:
    /// [LojaMotivoDevolucaoQueryCustomAuthorization]
    /// </summary>
    public class LojaMotivoDevolucaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Função que determina se o usuário está authorizado a chamar domain services relacionado.  Implemente sua lógica customizada aqui.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every call passes without looking at the principal or the context, so marking a
            // Query method with this attribute adds no restriction until real logic replaces this
            // return.
            return AuthorizationResult.Allowed;
        }
    }
}
