using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS
{
	/// <summary>
	/// Custom update check for invoice batches; it grants access to every caller without looking at
	/// the principal or the context.
	/// </summary>
	public class MidNotaLoteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	public class MidNotaLoteInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	public class MidNotaLoteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	public class MidNotaLoteQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			AuthorizationResult authorizationResult = AuthorizationResult.Allowed;
			return authorizationResult;
		}
	}

	/// <summary>
	/// Permission-service check for changing invoice batches. The service given to Authorize is
	/// used when there is one; otherwise it is looked up from each call's context and not kept on
	/// the attribute instance.
	/// </summary>
	public class MidNotaLoteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// The resource name must match the key registered in the permission service, here
			// "Beltaro.MID6601.BO.MidNotaNfeEpecDS.MidNotaLote"; renaming the class or namespace
			// does not update this string.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Lets code call the check directly outside the RIA pipeline. Passing null clears any
		/// stored service, so the headers then come from the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same as the update check, but asks the permission service for the insert right (Incluir) on
	/// invoice batches.
	/// </summary>
	public class MidNotaLoteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same as the update check, but asks for the delete right (Excluir) on invoice batches.
	/// </summary>
	public class MidNotaLoteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same as the update check, but asks for the read right (Selecionar) on invoice batches.
	/// </summary>
	public class MidNotaLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeEpecDS." + "MidNotaLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidNotaNfeEpecDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
