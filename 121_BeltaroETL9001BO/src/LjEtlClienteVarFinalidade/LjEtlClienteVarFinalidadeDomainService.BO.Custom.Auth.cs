/*
 * Declares authorization attributes for the ClienteVarFinalidade entity's update, insert, delete
 * and query operations, plus one for the domain service itself. The plain "Custom" attributes
 * grant access to every caller. The "Auto" attributes pass the operation type and the fully
 * qualified entity name to BeltaroAutorization.ValidateAuthorization, with request headers taken
 * from a LjEtlClienteVarFinalidadeDomainService when one can be found. Code can also call these
 * Auto attributes directly through Authorize, without the framework's attribute pipeline.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
	/// <summary>
	/// Returns Allowed for any principal and context, including null ones, so adding this attribute
	/// never blocks an update.
	/// </summary>
	public class ClienteVarFinalidadeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ClienteVarFinalidadeInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ClienteVarFinalidadeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ClienteVarFinalidadeQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ClienteVarFinalidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to the last Authorize call. The field stays on the attribute
		/// instance, so a later framework-driven IsAuthorized on the same instance uses it before
		/// the context.
		/// </summary>
		private LjEtlClienteVarFinalidadeDomainService _domainService;

		/// <summary>
		/// Picks the domain service in this order: the stored field first, then the service that
		/// authorizationContext resolves. The principal argument plays no part in the decision.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService;

			// With no domain service from either source, the headers come from
			// ServiceHelper.GetHttpHeaders(). The entity name string must match what
			// BeltaroAutorization checks against, so renaming the entity class does not change
			// this check unless the string changes too.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument and then calls IsAuthorized with a null context, so the stored
		/// service is the only way a domain service can be found. Passing null, the default, clears
		/// any service stored earlier and falls back to ServiceHelper headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Works the same as the update Auto attribute, but validates AuthorizationType.Insert.
	/// </summary>
	public class ClienteVarFinalidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlClienteVarFinalidadeDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Works the same as the update Auto attribute, but validates AuthorizationType.Delete.
	/// </summary>
	public class ClienteVarFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlClienteVarFinalidadeDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Works the same as the update Auto attribute, but validates AuthorizationType.Query.
	/// </summary>
	public class ClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlClienteVarFinalidadeDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.ClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Applies at the domain service level and returns Allowed unconditionally, so any
	/// per-operation attribute above decides access.
	/// </summary>
	public class LjEtlClienteVarFinalidadeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
