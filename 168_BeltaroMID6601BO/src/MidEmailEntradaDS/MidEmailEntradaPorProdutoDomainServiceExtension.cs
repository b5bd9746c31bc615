using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
/// <summary>
/// Override to update current authorization attribute 'MidEmailEntradaPorProdutoUpdateCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDSDomainServiceMetadata.MidEmailEntradaPorProdutoUpdate'.
/// </summary>
	public class MidEmailEntradaPorProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Update Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally for per-product updates.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'MidEmailEntradaPorProdutoInsertCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDSDomainServiceMetadata.MidEmailEntradaPorProdutoInsert'.
/// </summary>
	public class MidEmailEntradaPorProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Insert Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally for per-product inserts.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'MidEmailEntradaPorProdutoDeleteCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDSDomainServiceMetadata.MidEmailEntradaPorProdutoDelete'.
/// </summary>
	public class MidEmailEntradaPorProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Delete Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally for per-product deletes.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'MidEmailEntradaPorProdutoQueryCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDSDomainServiceMetadata.MidEmailEntradaPorProdutoQuery'.
/// </summary>
	public class MidEmailEntradaPorProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Query Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally for per-product queries.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Update 'MidEmailEntrada' Authorization attribute already autoimplemented.
/// </summary>
	public class MidEmailEntradaPorProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Update Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Uses the MidEmailEntrada resource name, not a per-product one. A grant or denial on
			// MidEmailEntrada therefore also applies to per-product updates.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Null clears the stored service and forces the HTTP header fallback.
			_domainService = domainService;
			// The context is null, so only the field chooses the header source.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Insert 'MidEmailEntrada' Authorization attribute already autoimplemented.
/// </summary>
	public class MidEmailEntradaPorProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Insert Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Shares the MidEmailEntrada resource name, so per-product inserts follow
			// MidEmailEntrada insert rights.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Overwrites any earlier value, including with null.
			_domainService = domainService;
			// The null context stops any lookup inside IsAuthorized.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Delete 'MidEmailEntrada' Authorization attribute already autoimplemented.
/// </summary>
	public class MidEmailEntradaPorProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Delete Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Shares the MidEmailEntrada resource name, so per-product deletes follow
			// MidEmailEntrada delete rights.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Overwrites any earlier value, including with null.
			_domainService = domainService;
			// The null context stops any lookup inside IsAuthorized.
			return IsAuthorized(null, null);
		}
	}
}
