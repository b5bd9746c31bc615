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
		/// The domain service is cached on the attribute instance and reused by later checks until
		/// Authorize sets it again.
		/// </summary>
		private MidServicoDSDomainService _domainService;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The lookup only runs while nothing is cached. With a null context the field stays
			// null, and the HTTP request headers are used instead.
			if ((this._domainService == null))
			{
				this._domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Headers come from the service when it is known, otherwise from ServiceHelper. The
			// check is for updating MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((this._domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: this._domainService.Headers), false);
		}
		
		/// <summary>
		/// Overwrites the cached service, so passing null makes the check read the HTTP headers,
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
			if ((this._domainService == null))
			{
				this._domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Same header choice, checked for inserting MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((this._domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: this._domainService.Headers), false);
		}
		
		/// <summary>
		/// Resets the cached service for this call before checking.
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
			if ((this._domainService == null))
			{
				this._domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Same header choice, checked for deleting MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((this._domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: this._domainService.Headers), false);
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
			if ((this._domainService == null))
			{
				this._domainService = (((authorizationContext == null) 
								? null
								: (authorizationContext.GetService(typeof(MidServicoDSDomainService))) as MidServicoDSDomainService));
			}
			// Same header choice, checked for querying MidServicoAux.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidServicoDS.MidServicoAux", ((this._domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: this._domainService.Headers), false);
		}
		
		public AuthorizationResult Authorize(MidServicoDSDomainService domainService=null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion
}
