/*
 * Four authorization attributes, one each for Update, Insert, Delete and Query, check the single
 * resource "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto" through
 * Lib.BeltaroAutorization.ValidateAuthorization, and they differ only in the AuthorizationType
 * they pass. Headers for the check come from the first available source in this order: a domain
 * service stored by Authorize, then one found in the framework's AuthorizationContext, then
 * ServiceHelper.GetHttpHeaders(). The principal argument is never read, so caller identity reaches
 * the check only through those headers. Authorize is the entry point for direct calls, and it
 * invokes IsAuthorized with null principal and null context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Hosting;
using System.Web.Security;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Lib = Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
		public class MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			/// <summary>
			/// Set by Authorize. A service found in a call's context is not kept here: the framework
			/// shares this attribute instance between requests, so each call looks up its own.
			/// </summary>
			private MidCadastroProdutoDSDomainService _domainService;
	
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				var domainService = this._domainService;
				if (domainService == null)
				{
					domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				// Worked case: when the framework calls this with a context that holds a
				// MidCadastroProdutoDSDomainService and nothing has been stored, that service's
				// Headers are used, and ServiceHelper is never consulted.
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			}

			/// <summary>
			/// Replaces any stored service, even with null. Passing nothing clears the stored service, so
			/// the check falls back to ServiceHelper headers.
			/// </summary>
			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				this._domainService = domainService;
				// Because the context is null, IsAuthorized cannot look up a service, so the
				// outcome depends only on the service that was just stored or on the ServiceHelper
				// headers.
				return this.IsAuthorized(null, null);
			}		
		}

		public class MidCadastroProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			/// <summary>
			/// Plays the same role as the Update attribute's field: only Authorize writes it, and
			/// while it is non-null it takes precedence over the context.
			/// </summary>
			private MidCadastroProdutoDSDomainService _domainService;
	
			/// <summary>
			/// Uses the same lookup order as the Update attribute, and only
			/// AuthorizationType.Insert differs.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				var domainService = this._domainService;
				if (domainService == null)
				{
					domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			}

			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				// Whatever is stored here stays on the instance, so later IsAuthorized calls made
				// by the framework use it in place of their own context's service.
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}		
		}

		public class MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			private MidCadastroProdutoDSDomainService _domainService;
	
			/// <summary>
			/// Uses the same header selection as the other attributes, with the check made for
			/// AuthorizationType.Delete.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				var domainService = this._domainService;
				if (domainService == null)
				{
					domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			}

			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				// Overwrites any earlier value, so a call without an argument clears a service
				// that was stored before.
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}		
		}

		public class MidCadastroProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			private MidCadastroProdutoDSDomainService _domainService;
	
			/// <summary>
			/// Uses the same header selection as the other attributes, with the check made for
			/// AuthorizationType.Query.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				var domainService = this._domainService;
				if (domainService == null)
				{
					domainService = authorizationContext == null
						? null
						: authorizationContext.GetService(typeof(MidCadastroProdutoDSDomainService)) as MidCadastroProdutoDSDomainService;
				}		
				return Lib.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
			}

			public AuthorizationResult Authorize(MidCadastroProdutoDSDomainService domainService = null)
			{
				// Returns the library's AuthorizationResult unchanged, just as the three other
				// Authorize methods do.
				this._domainService = domainService;
				return this.IsAuthorized(null, null);
			}		
		}
}
