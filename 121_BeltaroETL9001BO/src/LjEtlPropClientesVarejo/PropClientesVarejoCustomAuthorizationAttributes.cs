/*
 * Supplies WCF RIA Services authorization attributes for two entity names, PropClientesVarejo and
 * WEtlPropClientesVarejo, with one attribute per operation kind (update, insert, delete, query)
 * for each name. The plain variants grant every request. The Auto variants hand the decision to
 * BeltaroAutorization.ValidateAuthorization, passing the operation kind, a fully qualified entity
 * name and a set of HTTP headers. Those headers come from a LjEtlPropClientesVarejoDomainService
 * when one is available, either given to Authorize or resolved from the AuthorizationContext, and
 * otherwise from ServiceHelper.GetHttpHeaders. Authorize stores its argument in a field before
 * running the same check, so that field is state kept between calls on one instance.
 */
namespace Beltaro.ETL9001.BO.LjEtlPropClientesVarejo
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using BeltaroDataBase;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// Returns Allowed for any principal and context, so an operation marked with this attribute
    /// passes whoever calls it; the other non-Auto attributes in this namespace behave the same
    /// way.
    /// </summary>
    public class PropClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
    /// <summary>
    /// Unconditional grant, identical to the update variant, applied to inserts.
    /// </summary>
    public class PropClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
    /// <summary>
    /// Unconditional grant for deletes; principal and context are not examined.
    /// </summary>
    public class PropClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
    /// <summary>
    /// Unconditional grant for queries; principal and context are not examined.
    /// </summary>
    public class PropClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	} 
	
	/// <summary>
	/// Update check for PropClientesVarejo that works two ways: declaratively, where the framework
	/// calls IsAuthorized with a real context, or directly, through Authorize.
	/// </summary>
	public class PropClientesVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		/// <summary>
		/// Only Authorize writes this field and nothing clears it, so a later framework call to
		/// IsAuthorized on the same instance reuses the service from the last Authorize call, or
		/// null if Authorize was called without an argument.
		/// </summary>
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			// A service stored by Authorize takes priority; the context is asked only when no
			// service was stored.
			var domainService = _domainService;
			if (domainService == null) 
			{
				// On the Authorize path the context is null, so this stays null. A context that
				// cannot supply the service also gives null through the as cast, and the headers
				// then come from ServiceHelper.
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			// The principal is never forwarded, so the outcome depends on the operation kind, this
			// entity-name string and the headers. For example, with no service found the call is
			// (Update, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.PropClientesVarejo",
			// ServiceHelper.GetHttpHeaders()).
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.PropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		/// <summary>
		/// Lets code run the check without the attribute pipeline. It overwrites _domainService
		/// with the argument (null by default), then calls IsAuthorized with null principal and
		/// context, so the headers come from the given service or else from ServiceHelper.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
	
	/// <summary>
	/// Same service and header resolution as the update Auto attribute, but it validates
	/// AuthorizationType.Insert for PropClientesVarejo.
	/// </summary>
	public class PropClientesVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			var domainService = _domainService;
			if (domainService == null) 
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.PropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			// This replaces any service stored by an earlier call, including with null.
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
	
	/// <summary>
	/// Same service and header resolution as the update Auto attribute, but it validates
	/// AuthorizationType.Delete for PropClientesVarejo.
	/// </summary>
	public class PropClientesVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			var domainService = _domainService;
			if (domainService == null) 
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.PropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
	
	/// <summary>
	/// Same service and header resolution as the update Auto attribute, but it validates
	/// AuthorizationType.Query for PropClientesVarejo.
	/// </summary>
	public class PropClientesVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			var domainService = _domainService;
			if (domainService == null) 
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.PropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
    
    /// <summary>
    /// Unconditional grant attributes for the WEtlPropClientesVarejo entity name; like the
    /// PropClientesVarejo versions, they ignore principal and context.
    /// </summary>
    public class WEtlPropClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
    public class WEtlPropClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
    public class WEtlPropClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
    public class WEtlPropClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	} 
	
	/// <summary>
	/// The WEtlPropClientesVarejo Auto attributes still resolve a
	/// LjEtlPropClientesVarejoDomainService, so both entity names draw headers from the same
	/// service type. Only the entity-name string passed to the check differs from the
	/// PropClientesVarejo versions.
	/// </summary>
	public class WEtlPropClientesVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			var domainService = _domainService;
			if (domainService == null) 
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			// For example, an update with a resolved service calls (Update,
			// "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.WEtlPropClientesVarejo",
			// domainService.Headers).
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.WEtlPropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		/// <summary>
		/// Stores the argument and then checks with null principal and context, exactly as in the
		/// PropClientesVarejo Auto attributes.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
	
	/// <summary>
	/// Insert check for WEtlPropClientesVarejo, using the same field, context lookup and header
	/// fallback as the update variant.
	/// </summary>
	public class WEtlPropClientesVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			var domainService = _domainService;
			if (domainService == null) 
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.WEtlPropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
	
	/// <summary>
	/// Delete check for WEtlPropClientesVarejo, using the same field, context lookup and header
	/// fallback as the update variant.
	/// </summary>
	public class WEtlPropClientesVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			var domainService = _domainService;
			if (domainService == null) 
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.WEtlPropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
	
	/// <summary>
	/// Query check for WEtlPropClientesVarejo, using the same field, context lookup and header
	/// fallback as the update variant.
	/// </summary>
	public class WEtlPropClientesVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
		private LjEtlPropClientesVarejoDomainService _domainService ;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			  
			var domainService = _domainService;
			if (domainService == null) 
			{
				// A null context, as on the Authorize path, skips GetService and leaves the
				// service null.
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlPropClientesVarejoDomainService)) as LjEtlPropClientesVarejoDomainService : null;	
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlPropClientesVarejo.WEtlPropClientesVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}
		
		/// <summary>
		/// Calling this with no argument clears any previously stored service, so the query check
		/// falls back to ServiceHelper headers unless the framework later supplies a context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlPropClientesVarejoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null); 
		}
	}
}
