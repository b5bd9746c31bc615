/*
 * Authorization attribute for the MidCadastroDS domain service that returns Allowed for every
 * principal and context, with none of the header or service lookup used by the auto attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidCadastroDS
{
    #region Custom Autorization

    public class MidCadastroDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion Custom Autorization
}
