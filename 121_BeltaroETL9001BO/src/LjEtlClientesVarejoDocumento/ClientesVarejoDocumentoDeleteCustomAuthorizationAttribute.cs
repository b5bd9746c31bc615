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
    public class ClientesVarejoDocumentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Este método será chamado quando um campo da classe cliente tenha este atributo.
        /// </summary>
        /// <param name="principal">O principal que contêm o nome de usuário e a identidade.</param>
        /// <param name="authorizationContext">O contexto de autorização.</param>
        /// <returns>Sempre autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allows delete for ClientesVarejoDocumento on every call, ignoring principal and
            // context. Restrictions for this entity depend on a different attribute, such as the
            // Auto variant.
            return AuthorizationResult.Allowed;
        }
    }
}
