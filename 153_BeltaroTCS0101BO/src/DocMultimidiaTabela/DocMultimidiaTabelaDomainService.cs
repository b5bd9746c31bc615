/*
 * Defines twelve authorization attributes for WCF RIA Services. One is for the domain service as a
 * whole. The rest are per operation, grouped as DocMultimidiaCompact and DocMultimidiaTabela
 * (query, insert, update, delete) and DocMultimidiaUid (update, insert, delete). The framework
 * calls each attribute's IsAuthorized before running the operation it decorates. Every override
 * here returns AuthorizationResult.Allowed without reading the principal or the context, so every
 * caller passes. The classes share no state and don't depend on one another.
 */
namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
    #region Usings
			using System.ComponentModel.DataAnnotations;
			using System.ServiceModel;
			using System.ServiceModel.DomainServices.Hosting;
			using System.ServiceModel.DomainServices.Server;
			using System.Transactions;
			using Beltaro.Data;
			using Beltaro.Resources.Localization;
			using Beltaro.TCS0101_AUTORIZACAO.EDM;
			using Beltaro.Tools;
							using Beltaro.TCS0101.EDM;
						using Beltaro.TCS0101.BO.Domains;
    #endregion
	
/// <summary>
/// The service-level attribute is a separate class from the per-operation ones, so its decision can
/// be changed without touching any operation's rule.
/// </summary>
public class DocMultimidiaTabelaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		// Allowed lets the framework go on to the decorated operation. An AuthorizationResult
		// built with an error message would stop the call before the operation body runs.
		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaTabelaDomainServiceCustomAuthorizationAttribute

/// <summary>
/// The Compact group has one class per operation kind, so the update, insert, delete and query
/// rules can each change alone.
/// </summary>
public class DocMultimidiaCompactUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaCompactUpdateCustomAuthorizationAttribute

public class DocMultimidiaCompactInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaCompactInsertCustomAuthorizationAttribute

public class DocMultimidiaCompactDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaCompactDeleteCustomAuthorizationAttribute

/// <summary>
/// For queries, the check runs before the query method is invoked. A denial would reject the whole
/// request rather than filter the returned entities.
/// </summary>
public class DocMultimidiaCompactQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaCompactQueryCustomAuthorizationAttribute


public class DocMultimidiaTabelaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaTabelaUpdateCustomAuthorizationAttribute

public class DocMultimidiaTabelaInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaTabelaInsertCustomAuthorizationAttribute

public class DocMultimidiaTabelaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaTabelaDeleteCustomAuthorizationAttribute

public class DocMultimidiaTabelaQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaTabelaQueryCustomAuthorizationAttribute


/// <summary>
/// The Uid group defines only update, insert and delete attributes, each with the same
/// unconditional override as the other groups.
/// </summary>
public class DocMultimidiaUidUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaUidUpdateCustomAuthorizationAttribute

public class DocMultimidiaUidInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaUidInsertCustomAuthorizationAttribute

/// <summary>
/// Any principal passes here, including one whose identity is not authenticated, because the
/// override never reads principal.Identity or the authorization context.
/// </summary>
public class DocMultimidiaUidDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
	protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
	{

		return AuthorizationResult.Allowed;
	}
}//class DocMultimidiaUidDeleteCustomAuthorizationAttribute
			
}//namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
