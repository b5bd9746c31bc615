/*
 * Declares two authorization attributes for the MidClientConfigCadastro insert and update
 * operations; both override IsAuthorized to return Allowed without reading the principal or the
 * context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    public class MidClientConfigCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    public class MidClientConfigCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the update attribute, the insert check never refuses a request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            return AuthorizationResult.Allowed;
        }
    }
  
}
