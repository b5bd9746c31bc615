using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacaoIcms
{
    /// <summary>
    /// Autorização customizada para métodos Insert
    /// </summary>
    public class UnidadesFederacaoIcmsInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Função que analisa a autorização da domainServiceFunction chamada.
        /// </summary>
        /// <param name="principal">Parâmetro que representa o principal. Esta implementação não considera o principal na análise da autorização.</param>
        /// <param name="authorizationContext">O contexto que contém informações da autorização.</param>
        /// <returns>Retorna o resultado (Authorized) quando o acesso ao método é autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every call to an Insert method passes this check, since neither the principal nor
            // the authorization context is read. Any restriction on inserts has to come from
            // another attribute or from the service itself.
            return AuthorizationResult.Allowed;
        }    


    }
}
