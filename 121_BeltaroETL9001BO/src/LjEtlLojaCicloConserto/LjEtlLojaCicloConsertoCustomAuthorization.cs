/*
 * Declares eight RIA Services authorization attributes for LojaCicloConserto, one plain and one
 * Auto attribute for each of Update, Insert, Delete and Query. The plain attributes return Allowed
 * on every call, whatever principal or context they receive. Each Auto attribute passes its
 * operation type, a resource key and a set of request headers to
 * BeltaroAutorization.ValidateAuthorization, and it returns that result unchanged. The headers
 * come from a LjEtlLojaCicloConsertoDomainService, taken first from a field set by Authorize and
 * then from the authorization context. When neither yields a service, the headers come from
 * ServiceHelper.GetHttpHeaders. Authorize lets ordinary code run the same check by storing its
 * argument and then calling IsAuthorized with a null principal and context.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCicloConserto
{
	#region Automatic Code

	/// <summary>
	/// Approves every update of LojaCicloConserto, because IsAuthorized returns Allowed without
	/// reading either argument.
	/// </summary>
	public class LojaCicloConsertoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert form of the attribute above; it likewise returns Allowed for each call.
	/// </summary>
	public class LojaCicloConsertoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete form, which also returns Allowed with no check.
	/// </summary>
	public class LojaCicloConsertoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query form, which also returns Allowed with no check.
	/// </summary>
	public class LojaCicloConsertoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Runs the shared update check. The Insert, Delete and Query Auto classes below repeat this
	/// body with only the AuthorizationType changed, so any edit to the key or to how the headers
	/// are chosen has to be made in all four.
	/// </summary>
	public class LojaCicloConsertoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// A null context, or one without this service, leaves it null.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			// The key is this namespace followed by LojaCicloConserto, whereas the Compras checks
			// pass only "Beltaro.ETL9001.BO". When no service was found, for example after
			// Authorize() with no argument, the headers come from ServiceHelper.GetHttpHeaders
			// instead of domainService.Headers.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// This lets code outside the RIA pipeline run the same check. Passing null, which is the
		/// default, also clears any stored service.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			// With a null context the lookup in IsAuthorized cannot find a service, so the result
			// rests on the stored field alone. A non-null argument supplies Headers, and a null
			// one leads to GetHttpHeaders.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert version of the check above, passing AuthorizationType.Insert.
	/// </summary>
	public class LojaCicloConsertoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the last Authorize call. Every later check on this instance,
		/// framework calls included, uses it until Authorize replaces it.
		/// </summary>
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The as cast also yields null when the context returns an object of another type,
				// and that sends the call to GetHttpHeaders.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete version, passing AuthorizationType.Delete with the same key and header choice.
	/// </summary>
	public class LojaCicloConsertoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Reading the field into a local means a service found through the context never
			// overwrites what Authorize stored.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query version, passing AuthorizationType.Query, with the same resolution order as the other
	/// three Auto attributes.
	/// </summary>
	public class LojaCicloConsertoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaCicloConsertoDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaCicloConsertoDomainService)) as LjEtlLojaCicloConsertoDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLojaCicloConserto.LojaCicloConserto", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaCicloConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			// IsAuthorized is protected, so this method is the public route in this class to the
			// Query check.
			return this.IsAuthorized(null, null);
		}
	}
	
	#endregion
}
