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
      // Once a service is cached, later checks reuse it and skip the context lookup.
      if (_domainService == null)
      {
        _domainService = authorizationContext?.GetService(typeof(LjEtlUsersDomainService)) as LjEtlUsersDomainService;
      }

      // The permission checked is Delete on the same module name used for queries, and headers are
      // chosen the same way.
      return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.POS9502.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
    }

    public AuthorizationResult Authorize(LjEtlUsersDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }
}
