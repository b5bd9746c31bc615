/*
 * Declares authorization attributes for the CadastroCliFor operations served by
 * LjEtlLojaComprasDomainService, one plain and one Auto attribute for each of Update, Insert,
 * Delete and Query. Each plain attribute returns Allowed on every call. Each Auto attribute picks
 * a domain service, preferring the one stored by Authorize and otherwise asking the authorization
 * context. It then sends that service's Headers, or ServiceHelper.GetHttpHeaders when none is
 * found, to BeltaroAutorization.ValidateAuthorization with its AuthorizationType and returns the
 * answer. Authorize stores its argument and then calls IsAuthorized with a null principal and
 * context, so on that path only the stored service or the HTTP headers can be used.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	#region Automatic Code

	/// <summary>
	/// Allows every update of CadastroCliFor; neither the principal nor the context affects the
	/// result.
	/// </summary>
	public class CadastroCliForUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert form; it returns Allowed on every call.
	/// </summary>
	public class CadastroCliForInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete form; it returns Allowed on every call.
	/// </summary>
	public class CadastroCliForDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query form; it returns Allowed on every call.
	/// </summary>
	public class CadastroCliForQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update check backed by BeltaroAutorization. The three Auto classes that follow share its
	/// body and differ only in AuthorizationType.
	/// </summary>
	public class CadastroCliForUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				// A null context, or one without this service, leaves it null.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// The resource key is "Beltaro.ETL9001.BO", the same key passed by the Compras and
			// ComprasProdCancelada checks. Only the authorization type changes between them.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// This runs the check directly with an optional domain service. Passing null clears any
		/// stored service, so the request headers are used.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			// Both arguments are null, so the context lookup is skipped. A null domainService here
			// therefore means the headers come from GetHttpHeaders.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check, with the same steps as the update check and AuthorizationType.Insert.
	/// </summary>
	public class CadastroCliForInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Written only by Authorize. Once set, it is used for every later check on this instance,
		/// including the ones the framework starts, until Authorize is called again.
		/// </summary>
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// If GetService returns nothing, or an object that is not an
				// LjEtlLojaComprasDomainService, the as cast leaves domainService null.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// Whatever ValidateAuthorization returns becomes the attribute's result; nothing here
			// changes it.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check, with the same steps and AuthorizationType.Delete.
	/// </summary>
	public class CadastroCliForDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// Same key and header fallback as the other Auto checks; only AuthorizationType.Delete
			// is specific to this class.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check, with the same steps and AuthorizationType.Query.
	/// </summary>
	public class CadastroCliForQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The local copy keeps a service found through the context from being written back to
			// the field.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			// Passing a service replaces any earlier one. Calling with no argument resets the
			// field, so later checks fall back to the context or the headers.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	
	#endregion
}
