/*
 * Controls access to RodapeDanfe operations with two sets of RIA Services authorization
 * attributes, each covering Update, Insert, Delete and Query. The plain set returns Allowed
 * unconditionally. The Auto set delegates to BeltaroAutorization.ValidateAuthorization, passing
 * the operation kind, the key "Beltaro.MID6600.BO.DadosPdvDS.RodapeDanfe" and request headers.
 * Headers are taken from a stored or context-supplied DadosPdvDSDomainService, falling back to
 * ServiceHelper.GetHttpHeaders() when no service is available. Each Auto attribute's Authorize
 * method is the entry point for checks made from code, and it places the service in the field
 * because it calls IsAuthorized with no context.
 */
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Data.Common;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Newtonsoft.Json;
using System.Transactions;
using System.Data.Objects;
using Ionic.Zip;
using System.Net.Http.Headers;
using System.Web;

namespace Beltaro.MID6600.BO.DadosPdvDS
{        
    /// <summary>
    /// This attribute, like the Insert, Delete and Query attributes below it, grants the operation
    /// to any caller; the matching Auto attribute is the one that asks BeltaroAutorization.
    /// </summary>
    public class RodapeDanfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class RodapeDanfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class RodapeDanfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class RodapeDanfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class RodapeDanfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Holds the service from the latest Authorize call; a non-null value here takes priority
    	/// over anything the framework's context could supply.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    // The service given to Authorize is used when there is one; otherwise it is looked up
    	    // from this call's context and not kept on the attribute instance, which the framework
    	    // shares between requests.
    	    var domainService = this._domainService;
    	    // When Authorize ran, the context is null and this lookup is bypassed, leaving
    	    // domainService null if Authorize was given nothing.
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // The entity key and the false argument are fixed; only the headers vary, taken from
            // the found service or else from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RodapeDanfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// Lets code ask for an Update decision on RodapeDanfe directly; the principal passed on is
    	/// null, so only the headers reach BeltaroAutorization.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class RodapeDanfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Insert counterpart of the Update check, with the same fallback order for the
            // headers: stored service, then context service, then ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RodapeDanfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class RodapeDanfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Delete decisions go through BeltaroAutorization here, while
            // RodapeDanfeDeleteCustomAuthorizationAttribute above lets deletes through without any
            // check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RodapeDanfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class RodapeDanfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Query check with AuthorizationType.Query; whatever result BeltaroAutorization gives,
            // including a denial, is returned unchanged to the caller of IsAuthorized or
            // Authorize.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RodapeDanfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		// Storing the argument before the call is what routes it into IsAuthorized, since the
    		// null context passed next cannot provide a service.
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
}
