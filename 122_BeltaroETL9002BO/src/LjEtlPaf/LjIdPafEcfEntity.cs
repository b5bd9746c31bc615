/*
 * Eight authorization attributes, one per action (update, insert, delete, query) for each of
 * LjIdPafEcf and LjIdPafEcfFilial. Each IsAuthorized returns Allowed for any principal and
 * context, including null ones, so applying one of them to an operation never denies it. The
 * operations in LjEtlPafDomainService.Crud.cs carry the matching ones next to the Auto attributes
 * from LjIdPafEcfMetadata.cs, whose header-based checks are the ones that can return anything
 * else.
 */
using System.Security;
using System.Security.Principal;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlPaf
{
	#region LjIdPafEcf

    public class LjIdPafEcfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    /// <summary>
	    /// The principal and context are not read, so the result is the same for anonymous and
	    /// signed-in callers.
	    /// </summary>
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

    public class LjIdPafEcfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

    public class LjIdPafEcfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

    public class LjIdPafEcfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

	#endregion
	#region LjIdPafEcfFilial

    /// <summary>
    /// A rule added to one of these overrides affects only operations that carry that attribute,
    /// for example UpdateLjIdPafEcfFilial for this one.
    /// </summary>
    public class LjIdPafEcfFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

    public class LjIdPafEcfFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

    public class LjIdPafEcfFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

    public class LjIdPafEcfFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
        	return AuthorizationResult.Allowed;
    	}
	}

	#endregion
}
