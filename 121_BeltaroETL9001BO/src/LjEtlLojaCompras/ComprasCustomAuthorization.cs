/*
 * Declares authorization attributes for Compras operations, one pair for each of Update, Insert,
 * Delete and Query. The plain attribute in each pair grants the request unconditionally by
 * returning Allowed. The Auto attribute resolves an LjEtlLojaComprasDomainService, from its field
 * first and from the authorization context second. It hands
 * BeltaroAutorization.ValidateAuthorization its AuthorizationType, the key "Beltaro.ETL9001.BO"
 * and the service's Headers, or ServiceHelper.GetHttpHeaders if no service is resolved. Authorize
 * sets the field and runs IsAuthorized with null arguments, which lets code call the check
 * directly.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	#region Automatic Code

	/// <summary>
	/// Every update of Compras is allowed here; IsAuthorized returns Allowed for any principal and
	/// context.
	/// </summary>
	public class ComprasUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert form, which also allows every call.
	/// </summary>
	public class ComprasInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete form, which also allows every call.
	/// </summary>
	public class ComprasDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query form, which also allows every call.
	/// </summary>
	public class ComprasQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update check. The next three Auto attributes copy this body with another AuthorizationType,
	/// so a change to the key or to how the headers are chosen needs the same edit in each.
	/// </summary>
	public class ComprasUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
			// The same "Beltaro.ETL9001.BO" key appears in the CadastroCliFor and
			// ComprasProdCancelada checks. For the same operation and headers,
			// ValidateAuthorization therefore receives identical arguments whichever of these
			// entities is involved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// This is an entry point for calling the check in code. The argument replaces the stored
		/// service, even when it is null.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			// A null principal and context skip the context lookup, so a null argument yields a
			// check based on GetHttpHeaders.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check with AuthorizationType.Insert; it resolves the service the same way as the
	/// update check.
	/// </summary>
	public class ComprasInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and kept afterwards. After an Authorize(service) call, framework
		/// calls on this instance use that service instead of the one in their own context.
		/// </summary>
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// A missing service, or an object of another type, gives null through the as cast.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check with AuthorizationType.Delete.
	/// </summary>
	public class ComprasDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// Returns ValidateAuthorization's result as is.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check with AuthorizationType.Query.
	/// </summary>
	public class ComprasQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// When the field is null, each call looks up and uses its own context's service,
				// and the result stays in the local.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			// The field is written before IsAuthorized runs, which is how the argument reaches the
			// check.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	
	#endregion
}
