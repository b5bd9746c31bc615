using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS
{
	/// <summary>
	/// Custom update check for invoices; it grants access to every caller without looking at the
	/// principal or the context.
	/// </summary>
	public class MidNotaNfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	public class MidNotaNfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	public class MidNotaNfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	public class MidNotaNfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	/// <summary>
	/// Permission-service check for changing invoices. The service given to Authorize is used
	/// when there is one; otherwise it is looked up from each call's context and not kept on the
	/// attribute instance.
	/// </summary>
	public class MidNotaNfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaNfeEpecDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(
			IPrincipal principal,
			AuthorizationContext authorizationContext)
		{

			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeEpecDSDomainService)) as MidNotaNfeEpecDSDomainService;
			}

			// The resource key "Beltaro.MID6601.BO.MidNotaNfeEpecDS.MidNotaNfe" must match the
			// entry in the permission service; it is a literal and does not follow renames.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Lets code call the check directly outside the RIA pipeline. Passing null clears the
		/// stored service, so the request headers are used instead.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same as the update check, but asks for the insert right (Incluir) on invoices.
	/// </summary>
	public class MidNotaNfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaNfeEpecDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(
			IPrincipal principal,
			AuthorizationContext authorizationContext)
		{

			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeEpecDSDomainService)) as MidNotaNfeEpecDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same as the update check, but asks for the delete right (Excluir) on invoices.
	/// </summary>
	public class MidNotaNfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaNfeEpecDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(
			IPrincipal principal,
			AuthorizationContext authorizationContext)
		{

			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeEpecDSDomainService)) as MidNotaNfeEpecDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same as the update check, but asks for the read right (Selecionar) on invoices.
	/// </summary>
	public class MidNotaNfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaNfeEpecDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(
			IPrincipal principal,
			AuthorizationContext authorizationContext)
		{

			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeEpecDSDomainService)) as MidNotaNfeEpecDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
