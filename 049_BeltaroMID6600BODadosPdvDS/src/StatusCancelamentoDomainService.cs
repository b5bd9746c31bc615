/*
 * Wraps StatusCancelamento operations in authorization attributes for RIA Services. The plain
 * Update, Insert, Delete and Query attributes return Allowed with no check. The Auto attributes of
 * those four kinds ask BeltaroAutorization.ValidateAuthorization, giving it the operation kind,
 * the key "Beltaro.MID6600.BO.DadosPdvDS.StatusCancelamento" and request headers. Headers are
 * resolved in order: the service stored by Authorize, then a DadosPdvDSDomainService from the
 * AuthorizationContext, then ServiceHelper.GetHttpHeaders(). Calling Authorize stores its argument
 * and then runs IsAuthorized with a null principal and context.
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
    /// Returns Allowed for every update request, so when this attribute is the one applied no
    /// rights are checked.
    /// </summary>
    public class StatusCancelamentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class StatusCancelamentoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class StatusCancelamentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Every query is allowed; StatusCancelamentoQueryCustomAuthorizationAutoAttribute is the
    /// variant that asks BeltaroAutorization.
    /// </summary>
    public class StatusCancelamentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class StatusCancelamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Service used for the header lookup. It survives between calls, so an earlier
    	/// Authorize(service) still applies when the framework later calls IsAuthorized on this
    	/// instance.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    // Copied to a local so the context lookup below can fill in a service without writing
    	    // it back to the field.
    	    var domainService = this._domainService;
    	    // Looked up only when no service was stored; GetService is skipped when the context is
    	    // null.
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Example: a framework call whose context supplies the service gives
            // BeltaroAutorization that service's Headers; with no such service, the headers come
            // from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.StatusCancelamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// Entry point for Update checks made from code; IsAuthorized receives a null principal, so
    	/// only the headers, not an IPrincipal, are given to BeltaroAutorization.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class StatusCancelamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Insert check, otherwise matching the Update attribute step for step.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.StatusCancelamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class StatusCancelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Delete check, with the same header fallback order as the other Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.StatusCancelamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }

    public class StatusCancelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.StatusCancelamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// Query check on demand: passing nothing falls back to ServiceHelper.GetHttpHeaders(), and
    	/// passing a service uses its Headers.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
}
