/*
 * Authorization attribute for the TcsGrupoLayoutArquivo domain service. Its check disregards the
 * principal and the context and returns Allowed for every request, so it never denies access.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo
{
    /// <summary>
    /// TcsGrupoLayoutArquivo update property visibility rule
    /// </summary>
    public class TcsGrupoLayoutArquivoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
