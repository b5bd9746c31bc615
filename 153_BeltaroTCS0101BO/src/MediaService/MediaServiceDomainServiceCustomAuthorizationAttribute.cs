using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO.MediaService
{
    /// <summary>
    /// Verifica se o USUÁRIO logado tem as permissões necessárias para acessar: OPERAÇÕES (as the other
    /// services' attributes of this part do, every caller is allowed).
    /// </summary>
    public class MediaServiceDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
