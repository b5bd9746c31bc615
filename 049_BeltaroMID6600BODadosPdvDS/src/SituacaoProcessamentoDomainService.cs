/*
 * Authorizes SituacaoProcessamento operations through RIA Services attributes. Four plain
 * attributes, one each for Update, Insert, Delete and Query, allow everything. Four Auto
 * attributes for the same kinds call BeltaroAutorization.ValidateAuthorization with the kind, the
 * key "Beltaro.MID6600.BO.DadosPdvDS.SituacaoProcessamento" and a set of headers. A service passed
 * to Authorize wins over one the AuthorizationContext provides, and ServiceHelper.GetHttpHeaders()
 * is used when there is neither. Each Auto attribute keeps its own _domainService, so a service
 * handed to one attribute's Authorize has no effect on the others.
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
    /// Unconditional grant: Allowed is returned without reading anything from the principal or the
    /// authorization context.
    /// </summary>
    public class SituacaoProcessamentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class SituacaoProcessamentoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Deletes are allowed here the same way; rights are checked only through
    /// SituacaoProcessamentoDeleteCustomAuthorizationAutoAttribute.
    /// </summary>
    public class SituacaoProcessamentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class SituacaoProcessamentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class SituacaoProcessamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Null until Authorize assigns it; Authorize(null) resets it, which sends later checks on
    	/// this instance back to the context lookup.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    // The service given to Authorize is used when there is one; otherwise it is looked up
    	    // from this call's context and not kept on the attribute instance, which the framework
    	    // shares between requests.
    	    var domainService = this._domainService;
    	    // The null check on the context and the as cast both guard GetService: a missing
    	    // context or a service of another type each leave domainService null.
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Outcome by source: a set field gives that service's Headers; a null field with a
            // context holding the service gives its Headers; otherwise
            // ServiceHelper.GetHttpHeaders() supplies them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.SituacaoProcessamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// Direct Update check for code paths outside the RIA pipeline; the optional argument
    	/// defaults to null, which leads to the GetHttpHeaders fallback.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class SituacaoProcessamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Insert version: the only change from the Update attribute is
            // AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.SituacaoProcessamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }

    public class SituacaoProcessamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Delete version, with AuthorizationType.Delete and the same SituacaoProcessamento
            // key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.SituacaoProcessamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
    
    public class SituacaoProcessamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.SituacaoProcessamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// Stores the argument, then checks with a null principal and context, so the principal
    	/// plays no part and the headers come from the argument or the fallback.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
}
