/*
 * Service-wide authorization attribute for LjEtlProdutosPrecoCor; it allows every request and
 * reads neither the principal nor the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Security;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    /// <summary>
    /// Classe que implementa a autorização padrão do serviço. Sua implementação padrão
    /// é sempre verdadeira.
    /// </summary>
    public class LjEtlProdutosPrecoCorDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returning Allowed unconditionally means the operation-specific attributes are what can
        /// restrict access, not this one.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
