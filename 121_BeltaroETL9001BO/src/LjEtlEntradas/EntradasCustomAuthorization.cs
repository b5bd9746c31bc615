using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
	public class EntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        var domainService = _domainService;
	        if (domainService == null)
	        {
	            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
	        }

	        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO",
	            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
	    }

	    public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
	    {
	        _domainService = domainService;
	        return IsAuthorized(null, null);
	    }
	}

	public class EntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        var domainService = _domainService;
	        if (domainService == null)
	        {
	            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
	        }

	        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO",
	            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
	    }

	    public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
	    {
	        _domainService = domainService;
	        return IsAuthorized(null, null);
	    }
	}

	public class EntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        var domainService = _domainService;
	        if (domainService == null)
	        {
	            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
	        }

	        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO",
	            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
	    }

	    public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
	    {
	        _domainService = domainService;
	        return IsAuthorized(null, null);
	    }
	}

	public class EntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        var domainService = _domainService;
	        if (domainService == null)
	        {
	            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
	        }

	        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO",
	            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
	    }

	    public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
	    {
	        _domainService = domainService;
	        return IsAuthorized(null, null);
	    }
	}
}
