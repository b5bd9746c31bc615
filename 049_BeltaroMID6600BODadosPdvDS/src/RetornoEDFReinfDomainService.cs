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
    /// Grants query access to Retorno_EDFReinf for any principal and context, including null ones,
    /// so queries guarded by this attribute never reach the permission service.
    /// </summary>
    public class Retorno_EDFReinfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checks update rights for Retorno_EDFReinf against the permission service. The insert, delete
    /// and query classes below share this body and differ only in the AuthorizationType they send.
    /// </summary>
    public class Retorno_EDFReinfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    // The context is consulted only while no service is held. A service stored by
    	    // Authorize or by an earlier lookup is reused on later calls to this instance. A null
    	    // context, or one that yields no DadosPdvDSDomainService, leaves the field null.
    	    if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Without a service, headers are read from the current HTTP request. The entity name
            // is a literal, so renaming the type does not change which permission is checked.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// Entry point for callers outside the attribute pipeline.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		// This must run before IsAuthorized, which reads the field, because the null context
    		// passed below cannot fill it.
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class Retorno_EDFReinfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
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
    	    if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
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
    	    if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_EDFReinf", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
}
