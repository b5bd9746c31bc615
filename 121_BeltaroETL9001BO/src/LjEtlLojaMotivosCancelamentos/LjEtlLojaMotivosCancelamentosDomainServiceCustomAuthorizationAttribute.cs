using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivosCancelamentos
{
    /// <summary>
    /// Autorização customizavel para o DomainService da Entidade LjEtlLojaMotivosCancelamentos, segue exemplo abaixo:
    /// [LjEtlLojaMotivosCancelamentosDomainServiceCustomAuthorization]
    /// </summary>
    public class LjEtlLojaMotivosCancelamentosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Função que determina se o usuário está authorizado a chamar domain services relacionado.  Implemente sua lógica customizada aqui.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every call passes without looking at the principal or the context, so this attribute
            // adds no restriction to the cancellation reasons domain service until real logic
            // replaces this return.
            return AuthorizationResult.Allowed;
        }
    }
}
