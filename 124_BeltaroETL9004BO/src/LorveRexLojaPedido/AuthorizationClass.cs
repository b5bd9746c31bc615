/*
 * Controls access to operations on LojaPedido and its Devolucao, Entrega, Pgto, Produto and Venda
 * items through two kinds of attribute class. The plain attributes return Allowed from
 * IsAuthorized without reading the principal or the context. The Auto attributes pass an operation
 * kind (Query, Update, Insert or Delete), the resource name ending in LojaPedido and a set of
 * headers to ValidateAuthorization. The headers come from a domain service when one can be found,
 * and from ServiceHelper.GetHttpHeaders otherwise. An Auto attribute runs either through the
 * framework, which supplies an AuthorizationContext, or through its own Authorize method, which
 * stores a domain service in a field and then calls IsAuthorized with both arguments null.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoDevolucaoQueryCustom
	/// </summary>   
	public class LojaPedidoDevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the domain service given to the most recent Authorize call. IsAuthorized uses it
		/// only when no AuthorizationContext is passed, and it stays set until the next Authorize
		/// call replaces it.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Chooses where the request headers come from, then asks ValidateAuthorization for a Query
		/// decision on the LojaPedido resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			// When a context is present, the lookup result replaces the stored field even if it is
			// null, so a context that cannot supply the service leads to the HTTP header fallback
			// rather than to the stored service.
			if (authorizationContext != null)
			{
				// The as cast gives null instead of throwing when the context returns nothing or
				// returns an object of another type.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			// Example: Authorize(svc) reaches this line holding svc, so svc.Headers is passed.
			// Authorize() with no argument reaches it holding null, so
			// ServiceHelper.GetHttpHeaders() supplies the headers instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for callers outside the framework. The optional domain service defaults to
		/// null, which selects the HTTP header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			// The service must be stored before the call below, because on this path IsAuthorized
			// gets no context and can read the service only from the field.
			_domainService = domainService;
			// The principal is passed as null and IsAuthorized never reads it, so the decision
			// depends only on the operation kind, the resource name and the headers.
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaUpdateCustom
	/// </summary>   
	public class LojaPedidoEntregaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every caller and examines no header, principal or context, unlike
		/// the matching Auto attribute further down that calls ValidateAuthorization with Update.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaInsertCustom
	/// </summary>   
	public class LojaPedidoEntregaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed whatever principal or context is given; the Insert check for Entrega
		/// happens only in LojaPedidoEntregaInsertCustomAuthorizationAutoAttribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaDeleteCustom
	/// </summary>   
	public class LojaPedidoEntregaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Delete on Entrega without reading either argument, so passing nulls
		/// here changes nothing.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaQueryCustom
	/// </summary>   
	public class LojaPedidoEntregaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Entrega queries without consulting any headers or domain service.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaUpdateCustom
	/// </summary>   
	public class LojaPedidoEntregaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Domain service stored by Authorize, used when IsAuthorized runs without a context.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Uses the same header-source selection as the other Auto attributes, with the operation
		/// kind set to Update.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			// Only the framework path supplies a context; the Authorize path below passes null and
			// so keeps the stored service.
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			// The resource name passed is the LojaPedido string used by every Auto attribute here,
			// whether for Entrega, Pgto, Produto, Venda or Devolucao, so only the operation kind
			// differs between these checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the optional service, then evaluates with a null principal and a null context.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaInsertCustom
	/// </summary>   
	public class LojaPedidoEntregaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Kept between calls; each Authorize call overwrites it, including with null.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Asks ValidateAuthorization for an Insert decision, with headers chosen as in the other
		/// Auto attributes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				// A failed lookup gives null here, which sends header retrieval to
				// ServiceHelper.GetHttpHeaders.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			// Headers come from domainService.Headers when a service was found or stored, and from
			// ServiceHelper.GetHttpHeaders() otherwise.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: Authorize(null) and Authorize() behave the same, and both end in the
		/// ServiceHelper header path.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaDeleteCustom
	/// </summary>   
	public class LojaPedidoEntregaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize and read only on the path where the context is null.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Asks for a Delete decision on the LojaPedido resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				// Looking up through the context lets the framework path use the service instance
				// that belongs to the current operation, not the one stored earlier.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// The result of ValidateAuthorization is returned unchanged, so a denial from it reaches
		/// the caller as is.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoEntregaQueryCustom
	/// </summary>   
	public class LojaPedidoEntregaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Stored service for direct calls; a framework call with a context ignores it.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Query check for Entrega, identical in form to the Devolucao query attribute at the top
		/// except for the class it belongs to.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Callers that already hold a domain service should pass it here so that its Headers are
		/// used instead of the HTTP fallback.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoUpdateCustom
	/// </summary>   
	public class LojaPedidoPgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Pgto updates regardless of input; the header-based Update check is
		/// made only by the Auto variant.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoInsertCustom
	/// </summary>   
	public class LojaPedidoPgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Pgto inserts without reading the principal or the context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoDeleteCustom
	/// </summary>   
	public class LojaPedidoPgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Pgto deletes; neither argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoQueryCustom
	/// </summary>   
	public class LojaPedidoPgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Pgto queries unconditionally.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoUpdateCustom
	/// </summary>   
	public class LojaPedidoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to Authorize until the next call replaces it.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Update check for Pgto; the header source is chosen the same way as in every other Auto
		/// attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				// If the context returns no LorveRexLojaPedidoDomainService, the value becomes
				// null and the stored field is not used as a second fallback.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Passing a service selects its Headers; passing nothing selects
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoInsertCustom
	/// </summary>   
	public class LojaPedidoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service kept for the context-free path.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Insert check for Pgto, sent to ValidateAuthorization with AuthorizationType.Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Writes the field first and then evaluates, so the order of these two steps matters.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoDeleteCustom
	/// </summary>   
	public class LojaPedidoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Instance state read by IsAuthorized when it is called without a context.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Delete check for Pgto on the shared LojaPedido resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: Authorize(svc) stores svc, then IsAuthorized(null, null) skips the lookup and
		/// passes svc.Headers to ValidateAuthorization with Delete.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoPgtoQueryCustom
	/// </summary>   
	public class LojaPedidoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service stored for the direct Authorize path.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Query check for Pgto.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Returns whatever ValidateAuthorization decides for a Query using the chosen headers.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoUpdateCustom
	/// </summary>   
	public class LojaPedidoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Produto updates without any check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoInsertCustom
	/// </summary>   
	public class LojaPedidoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Produto inserts; only the Auto variant calls ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoDeleteCustom
	/// </summary>   
	public class LojaPedidoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Produto deletes whatever the arguments.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoQueryCustom
	/// </summary>   
	public class LojaPedidoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Produto queries unconditionally.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoUpdateCustom
	/// </summary>   
	public class LojaPedidoProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; a later Authorize() with no argument resets it to null.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Update check for Produto.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				// On the framework path the service comes only from the context, whatever value
				// the field currently holds.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Direct entry point; the principal given to IsAuthorized is always null on this path.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoInsertCustom
	/// </summary>   
	public class LojaPedidoProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service stored for use when no context is supplied.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Insert check for Produto on the LojaPedido resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument, including null, before evaluating.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoDeleteCustom
	/// </summary>   
	public class LojaPedidoProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Remembers the last service given to Authorize.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Delete check for Produto.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: Authorize() stores null, so the ternary in IsAuthorized selects
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoProdutoQueryCustom
	/// </summary>   
	public class LojaPedidoProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service kept for the context-free path.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Query check for Produto.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the service and evaluates immediately, with no principal and no context.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoVendaUpdateCustom
	/// </summary>   
	public class LojaPedidoVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Venda updates without reading any input.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoVendaInsertCustom
	/// </summary>   
	public class LojaPedidoVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Venda inserts; the header-based check is made by the Auto variant.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoVendaDeleteCustom
	/// </summary>   
	public class LojaPedidoVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Venda deletes unconditionally.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoVendaQueryCustom
	/// </summary>   
	public class LojaPedidoVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for Venda queries regardless of principal or context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}

	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoVendaUpdateCustom
	/// </summary>   
	public class LojaPedidoVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service stored by Authorize and read only when the context is null.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Update check for Venda on the shared LojaPedido resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Passing a service makes its Headers the input to ValidateAuthorization.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoVendaInsertCustom
	/// </summary>   
	public class LojaPedidoVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Kept between calls and overwritten on each Authorize call.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Insert check for Venda.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Field assignment first, then evaluation with null arguments.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Provides the necessary methods to allow authorize of LojaPedidoVendaDeleteCustom
	/// </summary>   
	public class LojaPedidoVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service for the direct path.
		/// </summary>
		LorveRexLojaPedidoDomainService _domainService;
		/// <summary>
		/// Delete check for Venda, the same pattern with AuthorizationType.Delete.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = _domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: Authorize(svc) gives ValidateAuthorization(Delete, the LojaPedido resource
		/// name, svc.Headers), and its result is returned unchanged.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
