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
/// Override to update current authorization attribute 'HostsEmailPorGrupoAcessoUpdateCustomAuthorizationAttribute'. It has to be attributed with 'HostsEmailPorGrupoAcessoDomainServiceMetadata.UpdateHostsEmailPorGrupoAcesso'.
/// </summary>
	public class HostsEmailPorGrupoAcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Update Hosts Email Por Grupo Acesso.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed for every principal and context, so this attribute never blocks an
			// update on its own.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'HostsEmailPorGrupoAcessoInsertCustomAuthorizationAttribute'. It has to be attributed with 'HostsEmailPorGrupoAcessoDomainServiceMetadata.InsertHostsEmailPorGrupoAcesso'.
/// </summary>
	public class HostsEmailPorGrupoAcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Insert Hosts Email Por Grupo Acesso.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally, so inserts are never refused by this attribute.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'HostsEmailPorGrupoAcessoDeleteCustomAuthorizationAttribute'. It has to be attributed with 'HostsEmailPorGrupoAcessoDomainServiceMetadata.DeleteHostsEmailPorGrupoAcesso'.
/// </summary>
	public class HostsEmailPorGrupoAcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Delete Hosts Email Por Grupo Acesso.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally, so deletes are never refused by this attribute.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Override to update current authorization attribute 'HostsEmailPorGrupoAcessoQueryCustomAuthorizationAttribute'. It has to be attributed with 'HostsEmailPorGrupoAcessoDomainServiceMetadata.GetDadosHosts'.
/// </summary>
	public class HostsEmailPorGrupoAcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize method to Query Hosts Email Por Grupo Acesso.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed unconditionally, so queries are never refused by this attribute.
			return AuthorizationResult.Allowed;
		}
	}

/// <summary>
/// Update 'HostsEmailPorGrupoAcesso' Authorization attribute already autoimplemented.
/// </summary>
	public class HostsEmailPorGrupoAcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Update Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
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

			// The resource name string must match the name the permission store keys on. With no
			// domain service available, the headers come from the current HTTP request through
			// ServiceHelper instead of the service's Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidEmailEntradaDS.HostsEmailPorGrupoAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Assigning null here clears any service stored by an earlier call, so IsAuthorized
			// falls back to the HTTP request headers.
			_domainService = domainService;
			// Passing a null context means IsAuthorized cannot resolve the service itself. It
			// relies only on the field set on the line above.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Insert 'HostsEmailPorGrupoAcesso' Authorization attribute already autoimplemented.
/// </summary>
	public class HostsEmailPorGrupoAcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Insert Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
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

			// Checks Insert rights for the HostsEmailPorGrupoAcesso resource name. The headers
			// come from the domain service when one is held, otherwise from the current HTTP
			// request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidEmailEntradaDS.HostsEmailPorGrupoAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// A null argument resets the stored service and forces the HTTP header fallback.
			_domainService = domainService;
			// The null context stops any service lookup, so only the argument decides which
			// headers are used.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Delete 'HostsEmailPorGrupoAcesso' Authorization attribute already autoimplemented.
/// </summary>
	public class HostsEmailPorGrupoAcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Delete Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The lookup is skipped when a service is already present.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Checks Delete rights for the HostsEmailPorGrupoAcesso resource name, with the same
			// header fallback as the other operations.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidEmailEntradaDS.HostsEmailPorGrupoAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// Overwrites any earlier value, including with null.
			_domainService = domainService;
			// The principal and context are both null, so the decision rests on the headers alone.
			return IsAuthorized(null, null);
		}
	}

/// <summary>
/// Query 'HostsEmailPorGrupoAcesso' Authorization attribute already autoimplemented.
/// </summary>
	public class HostsEmailPorGrupoAcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidEmailEntradaDSDomainService _domainService;
		/// <summary>
		/// Authorize method to Query Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The lookup is skipped when a service is already present.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null :
					authorizationContext.GetService(typeof (MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService;

			// Checks Query rights for the HostsEmailPorGrupoAcesso resource name, with the same
			// header fallback as the other operations.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidEmailEntradaDS.HostsEmailPorGrupoAcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize method to Hosts Email Por Grupo Acesso Custom automatically implemented attribute.
		/// </summary>
		public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
		{
			// A null argument clears the stored service.
			_domainService = domainService;
			// The null context leaves header selection to the field set above.
			return IsAuthorized(null, null);
		}
	}
}
