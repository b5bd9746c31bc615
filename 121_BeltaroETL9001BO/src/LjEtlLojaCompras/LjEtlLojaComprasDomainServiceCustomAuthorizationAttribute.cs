/*
 * A service-wide authorization attribute whose IsAuthorized returns Allowed for every call and
 * ignores the principal and the context.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web;

#region Helpers

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public class LjEtlLojaComprasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
}
#endregion
