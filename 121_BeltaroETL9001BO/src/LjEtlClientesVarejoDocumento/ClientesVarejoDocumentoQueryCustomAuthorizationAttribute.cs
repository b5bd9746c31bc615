using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento
{
    /// <summary>
    ///  Classe de autorização customizada da entidade ClientesVarejoDocumento.
    /// </summary>
    public class ClientesVarejoDocumentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Este método será chamado quando um campo da classe cliente tenha este atributo.
        /// </summary>
        /// <param name="principal">O principal que contêm o nome de usuário e a identidade.</param>
        /// <param name="authorizationContext">O contexto de autorização.</param>
        /// <returns>Sempre autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allows query for ClientesVarejoDocumento unconditionally, whatever the caller.
            // Limits on reading these documents must come from another attribute, such as the Auto
            // variant.
            return AuthorizationResult.Allowed;
        }
    }
}
