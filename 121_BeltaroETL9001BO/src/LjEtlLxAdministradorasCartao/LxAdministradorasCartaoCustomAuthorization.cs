/*
 * Declares authorization attributes for the update, insert, delete and query operations of the
 * card-administrator domain service. The four plain attributes return Allowed for any principal
 * and context. The four Auto variants pass their operation type, a fixed module name and a set of
 * headers to the shared ValidateAuthorization helper. Those headers come from the domain service
 * when one can be found, otherwise from the current HTTP request. Authorize runs the same check
 * directly by storing the given service in a field and calling IsAuthorized with a null principal
 * and context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
public partial class LjEtlLxAdministradorasCartaoDomainService
{
}

public class LxAdministradorasCartaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
    /// <summary>
    /// The principal and context are ignored, so the result does not depend on the caller; the
    /// insert, delete and query attributes below behave the same way.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
         return AuthorizationResult.Allowed;
    }
}

public class LxAdministradorasCartaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
         return AuthorizationResult.Allowed;
    }
}

public class LxAdministradorasCartaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
         return AuthorizationResult.Allowed;
    }
}

public class LxAdministradorasCartaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
              return AuthorizationResult.Allowed;
         }
     }

public class LxAdministradorasCartaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    /// <summary>
    /// Set by Authorize and never cleared, so a later IsAuthorized call on the same instance still
    /// uses this service before it consults the context.
    /// </summary>
    private LjEtlLxAdministradorasCartaoDomainService _domainService;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
        // The stored service takes priority. The context's service provider is only a fallback,
        // and it is reached through ?. because Authorize passes a null context.
        var domainService = _domainService;
        if (domainService == null)
        {
            domainService = authorizationContext?.GetService(typeof(LjEtlLxAdministradorasCartaoDomainService)) as LjEtlLxAdministradorasCartaoDomainService;
        }
        
        // The header source is chosen here. With no service found, headers come from
        // GetHttpHeaders; otherwise the service's own Headers are used, and the HTTP request is
        // not read.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }    

    /// <summary>
    /// For example, Authorize() with no argument leaves the field null and the context null, so the
    /// check falls back to the current request's HTTP headers.
    /// </summary>
    public AuthorizationResult Authorize(LjEtlLxAdministradorasCartaoDomainService domainService = null)
    {
        _domainService = domainService;
        // Passing null for the principal is allowed because the override never reads it.
        return IsAuthorized(null, null);
    }
    
}

public class LxAdministradorasCartaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    /// <summary>
    /// Holds the service passed to Authorize, with the same lookup order as the update variant:
    /// field, then context, then HTTP headers.
    /// </summary>
    private LjEtlLxAdministradorasCartaoDomainService _domainService;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
        var domainService = _domainService;
        if (domainService == null)
        {
            domainService = authorizationContext?.GetService(typeof(LjEtlLxAdministradorasCartaoDomainService)) as LjEtlLxAdministradorasCartaoDomainService;
        }
        
        // Only the operation type differs from the update check.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }    

    public AuthorizationResult Authorize(LjEtlLxAdministradorasCartaoDomainService domainService = null)
    {
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
    
}

public class LxAdministradorasCartaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    /// <summary>
    /// Holds the last service passed to Authorize, which is reused on later calls on this instance.
    /// </summary>
    private LjEtlLxAdministradorasCartaoDomainService _domainService;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
        var domainService = _domainService;
        if (domainService == null)
        {
            domainService = authorizationContext?.GetService(typeof(LjEtlLxAdministradorasCartaoDomainService)) as LjEtlLxAdministradorasCartaoDomainService;
        }
        
        // Uses the same header choice as the other Auto variants, but with the delete operation
        // type.
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }    

    public AuthorizationResult Authorize(LjEtlLxAdministradorasCartaoDomainService domainService = null)
    {
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
    
}

public class LxAdministradorasCartaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
    /// <summary>
    /// Holds the service stored by Authorize for the query check.
    /// </summary>
    private LjEtlLxAdministradorasCartaoDomainService _domainService;

    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
        var domainService = _domainService;
        if (domainService == null)
        {
            domainService = authorizationContext?.GetService(typeof(LjEtlLxAdministradorasCartaoDomainService)) as LjEtlLxAdministradorasCartaoDomainService;
        }
        
        return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }    

    public AuthorizationResult Authorize(LjEtlLxAdministradorasCartaoDomainService domainService = null)
    {
        // Replaces any earlier stored service, so passing null drops back to the context or HTTP
        // lookup.
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
    
}
}
