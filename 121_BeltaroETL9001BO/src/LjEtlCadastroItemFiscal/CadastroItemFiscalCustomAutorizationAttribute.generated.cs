/*
 * Four authorization attributes decide whether a caller may update, insert, delete or query, and
 * differ only in the AuthorizationType they pass. Each passes that type, the fixed module name
 * "Beltaro.ETL9001.BO" and a set of headers to BeltaroAutorization.ValidateAuthorization. The
 * headers come from a domain service when one is available, either given to Authorize or resolved
 * from the authorization context. Otherwise they come from ServiceHelper.GetHttpHeaders. Authorize
 * exists so other code can run the protected check directly.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal{
	public class CadastroItemFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	
    	/// <summary>
    	/// Set only by Authorize and kept on the instance afterwards, so a later IsAuthorized call
    	/// on the same object reuses it before any context lookup.
    	/// </summary>
    	private LjEtlCadastroItemFiscalDomainService _domainService;

    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = _domainService;
        	if (domainService == null)
        	{
        		// The null-conditional turns a null context, as passed by Authorize, into a null
        		// result instead of an exception, and the as cast makes any result of another type
        		// null.
        		domainService = authorizationContext?.GetService(typeof(LjEtlCadastroItemFiscalDomainService)) as LjEtlCadastroItemFiscalDomainService;
        	}
    
    		// Example: Authorize() with no argument stores null, the context lookup yields null,
    		// and the headers from ServiceHelper.GetHttpHeaders are validated instead.
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    
    	public AuthorizationResult Authorize(LjEtlCadastroItemFiscalDomainService domainService = null)
    	{
        	// Assigning even a null argument clears a service left by an earlier call, so stale
        	// headers are not reused.
        	_domainService = domainService;
        	return IsAuthorized(null, null);
    	}
	}
}


namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal{

	/// <summary>
	/// Same flow as the update attribute, passing AuthorizationType.Insert.
	/// </summary>
	public class CadastroItemFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	
    	private LjEtlCadastroItemFiscalDomainService _domainService;

    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = _domainService;
        	if (domainService == null)
        	{
        		domainService = authorizationContext?.GetService(typeof(LjEtlCadastroItemFiscalDomainService)) as LjEtlCadastroItemFiscalDomainService;
        	}
    
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    
    	public AuthorizationResult Authorize(LjEtlCadastroItemFiscalDomainService domainService = null)
    	{
        	_domainService = domainService;
        	return IsAuthorized(null, null);
    	}
	}
}


namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal{

	/// <summary>
	/// Same flow, passing AuthorizationType.Delete.
	/// </summary>
	public class CadastroItemFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	
    	private LjEtlCadastroItemFiscalDomainService _domainService;

    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = _domainService;
        	if (domainService == null)
        	{
        		domainService = authorizationContext?.GetService(typeof(LjEtlCadastroItemFiscalDomainService)) as LjEtlCadastroItemFiscalDomainService;
        	}
    
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    
    	public AuthorizationResult Authorize(LjEtlCadastroItemFiscalDomainService domainService = null)
    	{
        	_domainService = domainService;
        	return IsAuthorized(null, null);
    	}
	}
}


namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal{

	/// <summary>
	/// Same flow, passing AuthorizationType.Query.
	/// </summary>
	public class CadastroItemFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
	
    	private LjEtlCadastroItemFiscalDomainService _domainService;

    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	var domainService = _domainService;
        	if (domainService == null)
        	{
        		domainService = authorizationContext?.GetService(typeof(LjEtlCadastroItemFiscalDomainService)) as LjEtlCadastroItemFiscalDomainService;
        	}
    
    		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    	}
    
    	public AuthorizationResult Authorize(LjEtlCadastroItemFiscalDomainService domainService = null)
    	{
        	_domainService = domainService;
        	return IsAuthorized(null, null);
    	}
	}
}
