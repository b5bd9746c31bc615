/*
 * Four authorization attributes guard Update, Insert, Delete and Query on the same "LojaVenda"
 * resource name, and differ only in the AuthorizationType they pass to
 * BeltaroAutorization.ValidateAuthorization. Each check needs request headers, taken from a
 * LjEtlLojaVendaPromocaoDomainService when one is found and otherwise from
 * ServiceHelper.GetHttpHeaders. The RIA framework calls IsAuthorized directly, while code can call
 * Authorize, which stores the given service in the instance field and then calls IsAuthorized with
 * a null principal and null context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography;

using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
  #region AUTHORIZATION
  
  /// <summary>
  /// Update variant. The other three classes repeat this pattern and change only the operation
  /// type.
  /// </summary>
  public class LojaVendaPromocaoCupomUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// Holds the service from the last Authorize call. Null means the service is looked up from the
    /// context or the HTTP headers are used instead.
    /// </summary>
    private LjEtlLojaVendaPromocaoDomainService _domainService = null;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // The service given to Authorize is used when there is one; otherwise it is looked up
      // from this call's context and not kept on the attribute instance, which the framework
      // shares between requests.
      var domainService = _domainService;
      if(domainService == null) domainService = authorizationContext?.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
      // Example: Authorize() with no argument leaves domainService null and the context null, so
      // ValidateAuthorization gets (Update, "…LojaVenda", ServiceHelper.GetHttpHeaders()).
      return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda",
        domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    /// <summary>
    /// Runs the check from code outside the RIA pipeline. Passing null clears any stored service,
    /// so the check falls back to the HTTP request headers.
    /// </summary>
    public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Insert variant of the same check.
  /// </summary>
  public class LojaVendaPromocaoCupomInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private LjEtlLojaVendaPromocaoDomainService _domainService = null;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = _domainService;
      if(domainService == null) domainService = authorizationContext?.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
      return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda",
        domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
    {
      // The field keeps this value after the call, so later framework calls to IsAuthorized on
      // this instance also use this service until Authorize is called again.
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Delete variant of the same check.
  /// </summary>
  public class LojaVendaPromocaoCupomDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private LjEtlLojaVendaPromocaoDomainService _domainService = null;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = _domainService;
      // The null-conditional call yields null when Authorize passed a null context, leaving only
      // the stored service or the HTTP headers.
      if(domainService == null) domainService = authorizationContext?.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
      return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda",
        domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
    {
      _domainService = domainService;
      return IsAuthorized(null, null);
    }
  }

  /// <summary>
  /// Query variant of the same check.
  /// </summary>
  public class LojaVendaPromocaoCupomQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {
    private LjEtlLojaVendaPromocaoDomainService _domainService = null;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      var domainService = _domainService;
      if(domainService == null) domainService = authorizationContext?.GetService(typeof(LjEtlLojaVendaPromocaoDomainService)) as LjEtlLojaVendaPromocaoDomainService;
      return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao.LojaVenda",
        domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    public AuthorizationResult Authorize(LjEtlLojaVendaPromocaoDomainService domainService = null)
    {
      _domainService = domainService;
      // IsAuthorized never reads principal, so the outcome depends only on the operation type, the
      // resource name and the headers passed on.
      return IsAuthorized(null, null);
    }
  }

  #endregion
}
