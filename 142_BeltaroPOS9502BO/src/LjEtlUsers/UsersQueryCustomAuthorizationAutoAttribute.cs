/*
 * Runs a query-type permission check for this application, reading headers from a users domain
 * service when one is available and otherwise from the current HTTP request. Authorize stores a
 * service and then runs the same check with no principal and no context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlUsers
{
  public class UsersQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private LjEtlUsersDomainService _domainService;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = _domainService;
      if (domainService == null)
      {
        domainService = authorizationContext?.GetService(typeof(LjEtlUsersDomainService)) as LjEtlUsersDomainService;
      }

      // The principal is ignored, and the result depends only on which header source is chosen.
      return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    public AuthorizationResult Authorize(LjEtlUsersDomainService domainService = null)
    {
      // Passing null clears any service stored by an earlier call, so the check then falls back to
      // the request headers.
      _domainService = domainService;
      // With a null context the lookup yields null, so only the stored service decides whether the
      // request headers are used.
      return IsAuthorized(null, null);
    }
  }
}
