/*
 * Four attributes gate update, insert, delete and query on the LojaVendaShowroomer entity. Each
 * passes an operation type, the entity's fully qualified name and the request headers to
 * BeltaroAutorization.ValidateAuthorization. They run either through the authorization framework,
 * which supplies a context, or directly through Authorize, which stores the caller's domain
 * service in a field and then calls IsAuthorized with no context. Headers come from that domain
 * service when one is found, and otherwise from ServiceHelper.GetHttpHeaders.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

using System.Security.Permissions;
using System.Diagnostics;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer
{
	// Authorization using Smart System
	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize sets this field, and only IsAuthorized reads it, when the context is
		/// null. It stays set after the call, so a later call with a null context reuses it.
		/// </summary>
		private LjEtlLojaVendaShowroomerDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A null context marks a direct Authorize call, so the stored service is used.
			// Otherwise the service is resolved from the context, and the as cast yields null if
			// the context returns nothing or an object of another type.
			LjEtlLojaVendaShowroomerDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaVendaShowroomerDomainService)) as LjEtlLojaVendaShowroomerDomainService;
			// Without a domain service the headers are read through ServiceHelper.GetHttpHeaders
			// instead of domainService.Headers. The AuthorizationType argument is the only part
			// that differs among the four classes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer.LojaVendaShowroomer", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaVendaShowroomerDomainService domainService = null)
		{
			_domainService = domainService;
			// Passing a null context sends IsAuthorized down the stored-service path. Calling with
			// no argument leaves the field null, so the headers then come from ServiceHelper.
			return IsAuthorized(null, null);
		}
	}

	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaVendaShowroomerDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlLojaVendaShowroomerDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaVendaShowroomerDomainService)) as LjEtlLojaVendaShowroomerDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer.LojaVendaShowroomer", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaVendaShowroomerDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaVendaShowroomerDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlLojaVendaShowroomerDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaVendaShowroomerDomainService)) as LjEtlLojaVendaShowroomerDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer.LojaVendaShowroomer", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaVendaShowroomerDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaVendaShowroomerDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LjEtlLojaVendaShowroomerDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaVendaShowroomerDomainService)) as LjEtlLojaVendaShowroomerDomainService;
			// Query checks take the same path as the other three; only AuthorizationType.Query
			// differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer.LojaVendaShowroomer", domainService == null ? ServiceHelper.GetHttpHeaders() :domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLojaVendaShowroomerDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
