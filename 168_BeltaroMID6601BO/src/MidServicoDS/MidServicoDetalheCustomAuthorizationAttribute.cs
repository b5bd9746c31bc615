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
	/// Custom update authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Custom insert authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Custom delete authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Custom query authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
	/// Custom update authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// Uses the service headers when a service is available and ServiceHelper headers
			// otherwise, for an update request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidServicoDS.MidServico", ((domainService == null) 
									? ServiceHelper.GetHttpHeaders()
									: domainService.Headers), false);
		}
		
		/// <summary>
		/// Overwrites the stored service. A null argument therefore forces the header fallback,
		/// because the context passed below is null.
		/// </summary>
		public AuthorizationResult Authorize(MidServicoDSDomainService domainService=null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Custom insert authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// Same header choice as the update check, for an insert request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidServicoDS.MidServico", ((domainService == null) 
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
	/// Custom delete authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// Same header choice, for a delete request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidServicoDS.MidServico", ((domainService == null) 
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
	/// Custom query authorization attribute for MidServicoDetalhe
	/// </summary>
	public class MidServicoDetalheQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// Same header choice, for a query request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidServicoDS.MidServico", ((domainService == null) 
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
