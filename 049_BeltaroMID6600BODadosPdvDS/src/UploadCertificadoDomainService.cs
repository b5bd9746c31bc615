/*
 * Attaches authorization to UploadCertificado operations. The plain Update, Insert and Delete
 * attributes allow every call. The one Auto attribute covers Update and asks
 * BeltaroAutorization.ValidateAuthorization with the key
 * "Beltaro.MID6600.BO.DadosPdvDS.UploadCertificado". Its headers come from the service given to
 * Authorize, else from the AuthorizationContext, else from ServiceHelper.GetHttpHeaders().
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
    /// Grants updates to any caller without reading the principal or the context; the Auto
    /// attribute below is the checked alternative.
    /// </summary>
    public class UploadCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class UploadCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Deletes are allowed for any caller, as with Update and Insert.
    /// </summary>
    public class UploadCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    public class UploadCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Each Authorize call overwrites this field and nothing else changes it, so a stored
    	/// service outlives the call that set it.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;
    	
    	protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
    	    var domainService = this._domainService;
    	    if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
                
            // Update decision for UploadCertificado; the headers come from the found service or,
            // failing that, from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.UploadCertificado", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
    	}
    	
    	/// <summary>
    	/// Stores the argument, then checks with a null context, so the field is the only source of
    	/// a service.
    	/// </summary>
    	public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
    	{
    		this._domainService = domainService;
    		
    		return this.IsAuthorized(null, null);
    	}
    }
}
