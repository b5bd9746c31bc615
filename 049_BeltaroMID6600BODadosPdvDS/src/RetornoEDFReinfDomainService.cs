/*
 * Decides who may read and change Retorno_EDFReinf records through WCF RIA Services authorization
 * attributes. The plain Query attribute admits every caller. Each Auto attribute passes its
 * operation kind and the key "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf" to
 * BeltaroAutorization.ValidateAuthorization, together with request headers. Those headers come
 * from a DadosPdvDSDomainService handed to Authorize, else from one the framework's
 * AuthorizationContext supplies, else from ServiceHelper.GetHttpHeaders(). Authorize stores its
 * argument before calling IsAuthorized with a null context, so the field is the only way a service
 * reaches that call.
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
    /// Admits every query: IsAuthorized returns Allowed without reading the principal or the
    /// context, so neither headers nor BeltaroAutorization are involved.
    /// </summary>
    public class Retorno_EDFReinfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class Retorno_EDFReinfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Every Authorize call writes this field, null included, and nothing else does. Once set,
    	/// the value stays on the instance, so later IsAuthorized calls on it use this service
    	/// instead of the context's.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    // The service given to Authorize is used when there is one; otherwise it is looked up
    	    // from this call's context and not kept on the attribute instance, which the framework
    	    // shares between requests.
    	    var domainService = this._domainService;
    	    // With a null context, as Authorize passes, GetService is skipped; the as cast also
    	    // gives null when the context holds no DadosPdvDSDomainService.
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Example: Authorize() with no argument arrives with the field and the context both
            // null, so the headers come from ServiceHelper.GetHttpHeaders(); Authorize(service)
            // uses service.Headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// The default null argument also overwrites a service stored by an earlier call, so each
    	/// direct check uses only what it is given here.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class Retorno_EDFReinfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Same header choice as the Update attribute; only AuthorizationType.Insert is passed
            // in its place.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class Retorno_EDFReinfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class Retorno_EDFReinfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // This Query check calls BeltaroAutorization, whereas
            // Retorno_EDFReinfQueryCustomAuthorizationAttribute above returns Allowed outright;
            // which one applies depends on which attribute a query method carries.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
}
