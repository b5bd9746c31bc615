/*
 * Supplies an authorization attribute named for the LjEtlProdutosPrecos domain service. Its check
 * grants access to every caller without reading the principal or the context. It consults no
 * authorization rule and no request headers, and keeps no state between calls.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    /// <summary>
    /// Autorização personalizada do domain service <c>LjEtlProdutosPrecos</c>; sempre permite o acesso.
    /// </summary>
    public class LjEtlProdutosPrecosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Substitua este método para executar a autorização personalizada.
        /// </summary>
        /// <param name="principal">
        /// Contém informações sobre o usuário em nome de quem a solicitação está sendo executada.<br />
        /// Para saber mais: http://msdn.microsoft.com/pt-br/library/86df2ex8.aspx.
        /// </param>
        /// <param name="authorizationContext">
        /// Contém informações de estado de contexto para o atributo de autorização customizado.
        /// </param>
        /// <returns>
        /// Um resultado de autorização permitido/negado, incluindo os erros que causaram a falha de autorização.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed carries no errors, so any operation guarded only by this attribute proceeds
            // for every caller, whatever principal or context comes in.
            return AuthorizationResult.Allowed;
        }
    }
}
