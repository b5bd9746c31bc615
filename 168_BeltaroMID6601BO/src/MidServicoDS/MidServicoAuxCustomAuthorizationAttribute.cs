#region Using

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

#endregion

namespace Beltaro.MID6601.BO.MidServicoDS
{
	#region CustomAuthorizationAttribute
	
	/// <summary>
	/// Custom update authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Grants every update without looking at the principal or the context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Custom insert authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Grants every insert unconditionally; the principal and context are ignored.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Custom delete authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Grants every delete unconditionally; the principal and context are ignored.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Custom query authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Grants every query unconditionally; the principal and context are ignored.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	#endregion
	
	#region CustomAuthorizationAutoAttribute
	
	/// <summary>
	/// Custom update authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidServicoDSDomainService _domainService;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if ((domainService == null))
			{
				domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Headers come from the service when it is known, otherwise from ServiceHelper. The
			// check is for updating MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: domainService.Headers), false);
		}
		
		/// <summary>
		/// Overwrites the stored service, so passing null makes the check read the HTTP headers,
		/// since the context below is null.
		/// </summary>
		public AuthorizationResult Authorize(MidServicoDSDomainService domainService=null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Custom insert authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidServicoDSDomainService _domainService;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ((domainService == null))
			{
				domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Same header choice, checked for inserting MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: domainService.Headers), false);
		}
		
		/// <summary>
		/// Resets the stored service for this call before checking.
		/// </summary>
		public AuthorizationResult Authorize(MidServicoDSDomainService domainService=null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Custom delete authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidServicoDSDomainService _domainService;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ((domainService == null))
			{
				domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Same header choice, checked for deleting MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: domainService.Headers), false);
		}
		
		public AuthorizationResult Authorize(MidServicoDSDomainService domainService=null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Custom query authorization attribute for MidServicoAux
	/// </summary>
	public class MidServicoAuxQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidServicoDSDomainService _domainService;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ((domainService == null))
			{
				domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Same header choice, checked for querying MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: domainService.Headers), false);
		}
		
		public AuthorizationResult Authorize(MidServicoDSDomainService domainService=null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion
}
