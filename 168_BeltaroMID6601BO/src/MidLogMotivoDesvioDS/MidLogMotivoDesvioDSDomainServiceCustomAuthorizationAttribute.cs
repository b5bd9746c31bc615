/*
 * Provides an authorization attribute that returns Allowed for every caller.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidLogMotivoDesvioDS
{
    public class MidLogMotivoDesvioDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Principal and context are ignored, so null values for either still produce Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
