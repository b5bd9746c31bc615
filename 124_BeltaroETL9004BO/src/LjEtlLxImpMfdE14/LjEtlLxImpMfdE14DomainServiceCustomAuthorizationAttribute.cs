/*
 * Supplies an AuthorizationAttribute for LjEtlLxImpMfdE14 whose IsAuthorized returns
 * AuthorizationResult.Allowed without reading the principal or the context. No user data or
 * request header affects the result.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;

using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE14
{
    /// <summary>
    /// Unlike the Auto attributes of the E01 service, this makes no call to BeltaroAutorization and
    /// keeps no state between calls.
    /// </summary>
    public class LjEtlLxImpMfdE14DomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// O atributo sempre permite o acesso.
        /// </summary>
        /// <param name="principal">IPrincipal com as informações do usuário.</param>
        /// <param name="authorizationContext">AuthorizationContext com informações do contexto.</param>
        /// <returns>Indica se a autorização foi bem sucedida. </returns>
        protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
