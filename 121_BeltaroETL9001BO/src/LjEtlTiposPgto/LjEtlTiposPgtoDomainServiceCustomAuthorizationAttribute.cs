/*
 * Provides a single authorization attribute for LjEtlTiposPgto whose check ignores the principal
 * and the context and always returns Allowed, so it grants every request regardless of caller.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.POS9531.EDM;
using Beltaro.Business.Tools;
using System.Security.Cryptography;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTiposPgto
{
    /// <summary>
    /// Custom authorization DomainService
    /// </summary>
    public class LjEtlTiposPgtoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
