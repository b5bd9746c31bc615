/*
 * Defines one authorization attribute for the MidServico domain service, which allows every
 * request without reading the principal or the context.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Security.Cryptography;

namespace Beltaro.MID6601.BO.MidServicoDS
{
    public class MidServicoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
