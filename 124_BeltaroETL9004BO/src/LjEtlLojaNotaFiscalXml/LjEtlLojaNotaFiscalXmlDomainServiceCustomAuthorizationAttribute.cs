using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml
{
    /// <summary>
    /// Implementação da autorização da entidade LjEtlLojaNotaFiscalXml
    /// </summary>
    public class LjEtlLojaNotaFiscalXmlDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se usuário possue autorização de acesso em LjEtlLojaNotaFiscalXml
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Para adicionar regras customizadas, basta realizar o desenvolvimento da forma convencional, porém utilizando esta classe atribute.
            return AuthorizationResult.Allowed;
        }

    }
}
