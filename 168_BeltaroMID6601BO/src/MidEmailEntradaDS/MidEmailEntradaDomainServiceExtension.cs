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
/// Override to update current authorization attribute 'MidEmailEntradaUpdateCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDomainServiceMetadata.UpdateMidEmailEntrada'.
/// </summary>
	public class MidEmailEntradaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Update Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally, so updates of MidEmailEntrada are never refused
			// here.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'MidEmailEntradaInsertCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDomainServiceMetadata.InsertMidEmailEntrada'.
/// </summary>
	public class MidEmailEntradaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Insert Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally for inserts.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'MidEmailEntradaDeleteCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDomainServiceMetadata.DeleteMidEmailEntrada'.
/// </summary>
	public class MidEmailEntradaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Delete Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally for deletes.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'MidEmailEntradaQueryCustomAuthorizationAttribute'. It has to be attributed with 'MidEmailEntradaDomainServiceMetadata.GetDadosEfeitosPorCliente,GetDadosEmails,GetDadosHostsBackup,GetDadosPorChave,GetDadosProdutos'.
/// </summary>
	public class MidEmailEntradaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Query Mid Email Entrada.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally. Its summary lists several query methods, so all of
			// them share this same outcome.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Update 'MidEmailEntrada' Authorization attribute already autoimplemented.
/// </summary>
	public class MidEmailEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// Checks Update rights for the MidEmailEntrada resource name. When no service is held,
			// the HTTP request headers are used instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Null resets the field and forces the HTTP header fallback.
			_domainService = domainService;
			// With a null context, only the service argument determines which headers are used.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Insert 'MidEmailEntrada' Authorization attribute already autoimplemented.
/// </summary>
	public class MidEmailEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// The context lookup runs only when the field is null.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Checks Insert rights for the MidEmailEntrada resource name, with the same header
			// fallback.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Overwrites any stored service, including with null.
			_domainService = domainService;
			// The null principal and context leave the decision to the headers.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Delete 'MidEmailEntrada' Authorization attribute already autoimplemented.
/// </summary>
	public class MidEmailEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// The context lookup runs only when the field is null.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Checks Delete rights for the MidEmailEntrada resource name, with the same header
			// fallback.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Overwrites any stored service, including with null.
			_domainService = domainService;
			// The null principal and context leave the decision to the headers.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Query 'MidEmailEntrada' Authorization attribute already autoimplemented.
/// </summary>
	public class MidEmailEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Query Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The context lookup runs only when the field is null.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Checks Query rights for the MidEmailEntrada resource name, with the same header
			// fallback.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Mid Email Entrada Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Overwrites any stored service, including with null.
			_domainService = domainService;
			// The null principal and context leave the decision to the headers.
			return IsAuthorized(null, null);
		}
	}
}
