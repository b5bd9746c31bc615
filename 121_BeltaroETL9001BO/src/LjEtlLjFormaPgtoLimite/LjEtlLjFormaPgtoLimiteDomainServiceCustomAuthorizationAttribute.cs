using System.Web;
using System.ServiceModel.DomainServices.Server;
using ETL9001.Resources;
using ETL9001.Resources.LjEtlLjFormaPgtoLimiteResources;
using ETL9001.EDMx;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLjFormaPgtoLimite
{
    /// <summary>
    /// Classe de autorização customizada para o método: DomainServiceCustom
    /// </summary>
    public class LjEtlLjFormaPgtoLimiteDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        /// <summary>
        /// Método que controla a autorização do método de DomainServiceCustom
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every call is allowed without reading the principal, the context or any headers, so
            // this attribute never blocks the method it marks.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
