/*
 * Four authorization attributes, one each for update, insert, delete and query operations on the
 * same entity, whose IsAuthorized overrides return Allowed for every caller, so attaching any of
 * them never rejects a request.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;


namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal
{
	/// <summary>
	/// Neither the principal nor the authorization context is read; all four overrides below have
	/// the same single-statement body.
	/// </summary>
	public class CadastroItemFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

	public class CadastroItemFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

	public class CadastroItemFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

	public class CadastroItemFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}


}
