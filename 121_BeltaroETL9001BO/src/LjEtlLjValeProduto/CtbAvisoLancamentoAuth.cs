/*
 * Four authorization attributes guard update, insert, delete and query access to
 * CtbAvisoLancamento by passing an AuthorizationType, the entity's full name and a set of request
 * headers to BeltaroAutorization.ValidateAuthorization. Each can run in two ways: the framework
 * calls IsAuthorized with its authorization context, or code calls Authorize directly with an
 * optional domain service. The headers come from a domain service when one is found and from
 * ServiceHelper.GetHttpHeaders() otherwise. Each class has its own service field, so nothing is
 * shared between the four.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Entity;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
	/// <summary>
	/// Attribute that checks update permission on CtbAvisoLancamento through BeltaroAutorization.
	/// Insert, delete and query below follow the same pattern and differ only in AuthorizationType.
	/// </summary>
	public class CtbAvisoLancamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize; when it is null, IsAuthorized looks for the service in the
		/// authorization context instead.
		/// </summary>
		private LjEtlLjValeProdutoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// The as cast gives null when the context holds no service or one of another type,
			// which sends the call to the header fallback below.
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjValeProdutoDomainService)) as LjEtlLjValeProdutoDomainService;
			// With no service at all, as when Authorize is called without an argument, the headers
			// are read from ServiceHelper.GetHttpHeaders() instead of a service's Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLjValeProduto.CtbAvisoLancamento", 
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for code outside the framework pipeline: it stores the given service and
		/// then calls IsAuthorized with a null principal and a null context. The principal is never
		/// read, and the context lookup is skipped.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLjValeProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Same flow as the update attribute, but it checks AuthorizationType.Insert.
	/// </summary>
	public class CtbAvisoLancamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLjValeProdutoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjValeProdutoDomainService)) as LjEtlLjValeProdutoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLjValeProduto.CtbAvisoLancamento", 
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLjValeProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Same flow as the update attribute, but it checks AuthorizationType.Delete.
	/// </summary>
	public class CtbAvisoLancamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLjValeProdutoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjValeProdutoDomainService)) as LjEtlLjValeProdutoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLjValeProduto.CtbAvisoLancamento", 
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlLjValeProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Same flow as the update attribute, but it checks AuthorizationType.Query.
	/// </summary>
	public class CtbAvisoLancamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLjValeProdutoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjValeProdutoDomainService)) as LjEtlLjValeProdutoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLjValeProduto.CtbAvisoLancamento", 
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling this with no service clears any service stored by an earlier call, so the
		/// headers then come from ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLjValeProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
}
