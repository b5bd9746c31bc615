using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
	/// <summary>
	/// Always allows, ignoring principal and context. The central check is made by the matching
	/// ...AutoAttribute classes.
	/// </summary>
	public class EntradasImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	/// <summary>
	/// Update check for EntradasImposto, delegated to BeltaroAutorization. The Insert, Delete and
	/// Query variants below follow the same lookup and fallback rules and differ only in
	/// the AuthorizationType sent.
	/// </summary>
	public class EntradasImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    /// <summary>
	    /// The decision is whatever ValidateAuthorization returns on each call. Only a service given
	    /// to Authorize is kept on the instance, never the result.
	    /// </summary>
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
	        var domainService = _domainService;
	        if (domainService == null)
	        {
	            // The service given to Authorize is used when there is one; otherwise it is looked up
	            // from this call's context and not kept on the attribute instance, which the framework
	            // shares between requests.
	            // A null context, or one without this service, leaves it null.
	            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
	        }

	        // Headers come from the domain service when one is known, otherwise from
	        // ServiceHelper.GetHttpHeaders(). The principal is not used. Only the operation type,
	        // the module name "Beltaro.ETL9001.BO" and the headers reach the central check.
	        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO",
	            domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
	    }

	    /// <summary>
	    /// Lets code run the same Update check directly, optionally supplying the domain service
	    /// whose Headers should be sent.
	    /// </summary>
	    public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
	    {
	        // Overwrites any service stored by an earlier call. Passing null clears it, so the
	        // check then reads headers from ServiceHelper.GetHttpHeaders().
	        _domainService = domainService;
	        // With a null context no GetService lookup happens, so the header source depends only
	        // on the argument given here.
	        return IsAuthorized(null, null);
	    }
	}

	/// <summary>
	/// Insert variant of the EntradasImposto check. The module string and header source rules are
	/// the same as for Update.
	/// </summary>
	public class EntradasImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	/// <summary>
	/// Delete variant of the EntradasImposto check, with the same lookup and fallback rules.
	/// </summary>
	public class EntradasImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	/// <summary>
	/// Query variant of the EntradasImposto check, with the same lookup and fallback rules.
	/// </summary>
	public class EntradasImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	/// <summary>
	/// Always allows, like the other non-Auto attributes. No headers are read and no central call
	/// is made.
	/// </summary>
	public class EntradasItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class EntradasItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	/// <summary>
	/// EntradasItem checks send exactly the same arguments to ValidateAuthorization as the
	/// EntradasImposto ones for the same operation. Any difference in outcome can only come from
	/// the headers.
	/// </summary>
	public class EntradasItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class EntradasItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class EntradasItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class EntradasItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	/// <summary>
	/// Always allows for LjEntFiscal, whatever the caller or context.
	/// </summary>
	public class LjEntFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class LjEntFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class LjEntFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class LjEntFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	/// <summary>
	/// LjEntFiscal checks use the same module string and AuthorizationType values as the other
	/// entities, so the central component gets no entity name from these calls.
	/// </summary>
	public class LjEntFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class LjEntFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class LjEntFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class LjEntFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	/// <summary>
	/// Always allows for LjEntFiscalImposto, whatever the caller or context.
	/// </summary>
	public class LjEntFiscalImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class LjEntFiscalImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class LjEntFiscalImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	public class LjEntFiscalImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        return AuthorizationResult.Allowed;
	    }
	}

	/// <summary>
	/// LjEntFiscalImposto checks repeat the same lookup and header fallback. Only the
	/// AuthorizationType varies between the four classes.
	/// </summary>
	public class LjEntFiscalImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class LjEntFiscalImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class LjEntFiscalImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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

	public class LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	    //Criada variavel para receber DomainService passado no contexto.
	    private LjEtlEntradasDomainService _domainService;

	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	    {
	        //Obtendo o DomainService caso não tenha sido passado por parametro.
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
