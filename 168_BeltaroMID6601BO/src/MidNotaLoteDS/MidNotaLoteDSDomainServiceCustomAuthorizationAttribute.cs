/*
 * Provides an authorization attribute for the MidNotaLoteDS domain service that ignores the
 * principal and the context and returns Allowed for every call.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.Business.Tools;
namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
public class MidNotaLoteDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      return AuthorizationResult.Allowed;
   }

}
}
