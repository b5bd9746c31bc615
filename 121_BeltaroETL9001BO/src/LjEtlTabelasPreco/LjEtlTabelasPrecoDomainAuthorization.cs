using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
/// <summary>
/// Update rule for LjFidelidadeOperacaoVenda. It returns Allowed for every principal and context.
/// The later ValidateAuthorization check comes from the Auto attribute.
/// </summary>
public class LjFidelidadeOperacaoVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        // Any other result blocks every caller of operations carrying this attribute.
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Insert rule for LjFidelidadeOperacaoVenda, applied with the Auto attribute on
/// InsertLjFidelidadeOperacaoVenda. The method runs only if both allow.
/// </summary>
public class LjFidelidadeOperacaoVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Delete rule for LjFidelidadeOperacaoVenda. It never denies, so the decision rests on the Delete
/// Auto attribute.
/// </summary>
public class LjFidelidadeOperacaoVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Query rule for LjFidelidadeOperacaoVenda. It returns Allowed unconditionally.
/// </summary>
public class LjFidelidadeOperacaoVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Update check for LjFidelidadeOperacaoVenda that calls the shared BeltaroAutorization component.
/// The same class serves both as a method attribute and as an explicitly created checker through
/// Authorize.
/// </summary>
public class LjFidelidadeOperacaoVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	/// <summary>
	/// Set by Authorize. A service found in a call's context is not kept here: the framework
	/// shares this attribute instance between requests, so each call looks up its own.
	/// </summary>
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		// The service given to Authorize is used when there is one; otherwise it is looked up
		// from this call's context and not kept on the attribute instance, which the framework
		// shares between requests.
		// A null context, or one without this service, leaves it null.
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		// With no service, the headers come from the current HTTP request through ServiceHelper.
		// Otherwise they come from the service, which also works outside a request.
		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	/// <summary>
	/// Lets code call the check without a framework AuthorizationContext. A null argument falls
	/// back to the context lookup, then to the HTTP headers.
	/// </summary>
	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		// Assigned before IsAuthorized so the stored field points at the given service and no
		// context lookup is made.
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Insert check for LjFidelidadeOperacaoVenda. InsertLjFidelidadeOperacaoVenda creates it directly
/// when it is not dispatched by the framework.
/// </summary>
public class LjFidelidadeOperacaoVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		// Allowed lets the insert proceed. Any other result makes the service throw
		// DomainException with its ErrorMessage.
		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	/// <summary>
	/// The service passes itself here, so the check reads the service's Headers.
	/// </summary>
	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Delete check for LjFidelidadeOperacaoVenda, also run manually by
/// DeleteLjFidelidadeOperacaoVenda.
/// </summary>
public class LjFidelidadeOperacaoVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		// The module name string "Beltaro.ETL9001.BO" is the same for every rule in this file.
		// Only the AuthorizationType differs.
		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Query check for LjFidelidadeOperacaoVenda, sending AuthorizationType.Query to the shared
/// component.
/// </summary>
public class LjFidelidadeOperacaoVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// The LojaOperacoesPgtos payment rules follow the same split. The plain attributes always allow,
/// and the Auto attributes call ValidateAuthorization.
/// </summary>
public class LojaOperacoesPgtosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class LojaOperacoesPgtosInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class LojaOperacoesPgtosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Query rule for LojaOperacoesPgtos. It returns Allowed unconditionally.
/// </summary>
public class LojaOperacoesPgtosQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Update check for LojaOperacoesPgtos. It resolves the service and headers the same way as the
/// other Auto attributes.
/// </summary>
public class LojaOperacoesPgtosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	/// <summary>
	/// Set by Authorize. A service found in a call's context is not kept here: the framework
	/// shares this attribute instance between requests, so each call looks up its own.
	/// </summary>
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Insert check for LojaOperacoesPgtos through the shared component.
/// </summary>
public class LojaOperacoesPgtosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Delete check for LojaOperacoesPgtos through the shared component.
/// </summary>
public class LojaOperacoesPgtosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Query check for LojaOperacoesPgtos through the shared component.
/// </summary>
public class LojaOperacoesPgtosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// The LojaOperacoesVenda sale-operation rules follow the same split as the other entities.
/// </summary>
public class LojaOperacoesVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class LojaOperacoesVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class LojaOperacoesVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class LojaOperacoesVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Update check for LojaOperacoesVenda. Editing one Auto class does not change the others, since
/// each holds its own copy of this logic.
/// </summary>
public class LojaOperacoesVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Insert check for LojaOperacoesVenda through the shared component.
/// </summary>
public class LojaOperacoesVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Delete check for LojaOperacoesVenda through the shared component.
/// </summary>
public class LojaOperacoesVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// Query check for LojaOperacoesVenda through the shared component.
/// </summary>
public class LojaOperacoesVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}

/// <summary>
/// The TabelasPreco price-table rules. Only an Update Auto attribute exists for this entity here.
/// </summary>
public class TabelasPrecoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class TabelasPrecoInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class TabelasPrecoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

public class TabelasPrecoQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed; // Retornando false, o usuário nunca terá acesso
    }
}

/// <summary>
/// Update check for TabelasPreco. It resolves headers the same way: the supplied service, then the
/// context, then the HTTP request.
/// </summary>
public class TabelasPrecoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
	private LjEtlTabelasPrecoDomainService _domainService;
    protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
    {
		// The service given to Authorize is used when there is one; otherwise it is looked up
		// from this call's context and not kept on the attribute instance, which the framework
		// shares between requests.
		// A null context, or one without this service, leaves it null.
		var domainService = _domainService;
		if(domainService == null)
			domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasPrecoDomainService)) as LjEtlTabelasPrecoDomainService;

		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
    }

	/// <summary>
	/// Calls IsAuthorized with a null principal and context, so only the service or HTTP headers
	/// feed the check.
	/// </summary>
	public AuthorizationResult Authorize(LjEtlTabelasPrecoDomainService domainService = null)
	{
		_domainService = domainService;
		return IsAuthorized(null, null);
	}
}
}
