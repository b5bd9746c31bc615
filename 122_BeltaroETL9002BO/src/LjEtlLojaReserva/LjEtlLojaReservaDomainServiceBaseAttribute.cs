using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    /// <summary>
    /// Base of the authorization attribute of the <see cref="LjEtlLojaReservaDomainService" /> domain: like the other
    /// services' domain authorization attributes, it allows; a derived attribute may add its own checks.
    /// </summary>
    public abstract class LjEtlLojaReservaDomainServiceBaseAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
