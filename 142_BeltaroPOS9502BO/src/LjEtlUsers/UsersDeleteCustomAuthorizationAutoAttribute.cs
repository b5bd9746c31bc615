using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlUsers
{
  public class UsersDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private LjEtlUsersDomainService _domainService;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // The service given to Authorize is used when there is one; otherwise it is looked up
      // from this call's context and not kept on the attribute instance, which the framework
      // shares between requests.
      var domainService = _domainService;
      if (domainService == null)
      {
        domainService = authorizationContext?.GetService(typeof(LjEtlUsersDomainService)) as LjEtlUsersDomainService;
      }

      // The permission checked is Delete on the same module name used for queries, and headers are
      // chosen the same way.
      return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    public AuthorizationResult Authorize(LjEtlUsersDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }
}
