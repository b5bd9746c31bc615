using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao
{
    /// <summary>
    /// Autorização customizavel para os métodos Insert para Entidade LjEtlLojaMotivoDevolucao, segue exemplo abaixo:
    /// [LojaMotivoDevolucaoInsertCustomAuthorization]
    /// </summary>
    public class LojaMotivoDevolucaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Função que determina se o usuário está authorizado a chamar domain services relacionado.  Implemente sua lógica customizada aqui.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every call passes without looking at the principal or the context, so marking an
            // Insert method with this attribute adds no restriction until real logic replaces this
            // return.
            return AuthorizationResult.Allowed;
        }
    }
}
