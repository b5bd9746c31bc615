/*
 * Defines an authorization attribute for the LjEtlLojaMotivoDesconto domain service that grants
 * every request, whatever the caller or the context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO;

namespace Beltaro.ETL9001.BO
{
    namespace LjEtlLojaMotivoDesconto
    {
        public class LjEtlLojaMotivoDescontoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Returns Allowed unconditionally, so the principal and the authorization context are
            /// never inspected.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }
    }
}
