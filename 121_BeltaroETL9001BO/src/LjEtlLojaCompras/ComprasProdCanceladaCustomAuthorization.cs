/*
 * Declares authorization attributes for ComprasProdCancelada operations, a plain and an Auto
 * attribute for each of Update, Insert, Delete and Query. The plain ones return Allowed whatever
 * they are given. The Auto ones call BeltaroAutorization.ValidateAuthorization with their
 * AuthorizationType, the shared key "Beltaro.ETL9001.BO" and a header set. The headers come from
 * an LjEtlLojaComprasDomainService, or from ServiceHelper.GetHttpHeaders when no service is at
 * hand. The service is the one last passed to Authorize if that was non-null, and otherwise the
 * one the authorization context supplies. Authorize stores its argument and then runs IsAuthorized
 * with null arguments, so it reuses the framework path without a context.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	#region Automatic Code

	/// <summary>
	/// Grants every update of ComprasProdCancelada; no headers or service are consulted.
	/// </summary>
	public class ComprasProdCanceladaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert form, with the same unconditional Allowed result.
	/// </summary>
	public class ComprasProdCanceladaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete form, with the same unconditional Allowed result.
	/// </summary>
	public class ComprasProdCanceladaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query form, with the same unconditional Allowed result.
	/// </summary>
	public class ComprasProdCanceladaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update check. The Insert, Delete and Query Auto attributes below repeat this body and change
	/// only the AuthorizationType they pass on.
	/// </summary>
	public class ComprasProdCanceladaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// A null context, or one without this service, leaves it null.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// The key "Beltaro.ETL9001.BO" is the one the other entities of this service pass too.
			// It is not the entity's type name.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// This runs the same check outside the RIA pipeline. A null argument resets the stored service.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			// With no context the fallback lookup is skipped, so Authorize() with no argument
			// checks the HTTP headers returned by GetHttpHeaders.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check with AuthorizationType.Insert; it resolves the service the same way as the
	/// update check.
	/// </summary>
	public class ComprasProdCanceladaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Kept between calls. After Authorize(service), later checks on this instance, whether
		/// from code or from the framework, use that service and skip the context lookup.
		/// </summary>
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The as cast makes a missing service and one of another type look the same: both
				// leave null, which leads to GetHttpHeaders.
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// The result of ValidateAuthorization is returned unchanged; this attribute adds no
			// decision of its own.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check with AuthorizationType.Delete; it resolves the service the same way.
	/// </summary>
	public class ComprasProdCanceladaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			// Apart from AuthorizationType.Delete, the arguments here match those of the update
			// check above.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check with AuthorizationType.Query; it resolves the service the same way.
	/// </summary>
	public class ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		private LjEtlLojaComprasDomainService _domainService;

		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The local copy lets a looked-up service be used for this call alone, without writing
			// it back to the field.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService);
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
		{
			// A non-null argument overrides the context for this check and later ones; a null one
			// restores the lookup path.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	
	#endregion
}
