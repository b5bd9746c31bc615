using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9001.BO.LjEtlClientesVarejo;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    /// <summary>
    ///  Classe de autorização customizada da entidade ClientesVarejo.
    /// </summary>
    public class PropClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Este método será chamado quando um campo da classe cliente tenha este atributo.
        /// </summary>
        /// <param name="principal">O principal que contêm o nome de usuário e a identidade.</param>
        /// <param name="authorizationContext">O contexto de autorização.</param>
        /// <returns>Sempre autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants update on every call without looking at the principal or context. Any update
            // restriction for ClientesVarejo must come from another check, such as the Auto
            // attribute.
            return AuthorizationResult.Allowed;
        }
    }
}
