/*
 * Provides a RIA Services authorization attribute whose check admits every caller, so operations
 * it decorates run without identity or role tests.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.TCS0101.BO.DocMultimidiaTabela;


namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
    public class DocMultimidiaUidQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Principal and context are ignored, so anonymous callers pass too.
            return AuthorizationResult.Allowed;
        }
    }
}
