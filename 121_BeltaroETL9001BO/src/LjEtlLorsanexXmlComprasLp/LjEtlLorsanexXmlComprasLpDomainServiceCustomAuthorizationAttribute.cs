/*
 * Authorization check for the LjEtlLorsanexXmlComprasLp domain service as a whole. Its
 * IsAuthorized ignores the principal and context and returns Allowed for every call, with the
 * custom region left empty.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
#region Dependencias

#endregion

namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    public class LjEtlLorsanexXmlComprasLpDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized (IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Código customizado
            #endregion
            return AuthorizationResult.Allowed;
        }
    }
}
