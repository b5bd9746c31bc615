/*
 * Defines an authorization attribute for the LjEtLlxStatusNfceMsg domain service whose check
 * returns Allowed without reading the principal or the authorization context.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9002.BO;

namespace Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg
{
    public class LjEtLlxStatusNfceMsgDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
