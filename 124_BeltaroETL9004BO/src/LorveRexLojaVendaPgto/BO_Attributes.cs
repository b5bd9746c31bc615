/*
 * Declares authorization attributes for the PRODUTO, PROMOCAO, PROMOCAO CUPOM, TROCA and TROCA OMS
 * groups, one per operation. There are two shapes. Plain attributes return Allowed for every
 * principal and context. Auto attributes find a LorveRexLojaVendaPgtoDomainService, take its
 * Headers (or ServiceHelper.GetHttpHeaders when none is found) and pass them to
 * BeltaroAutorization.ValidateAuthorization with an AuthorizationType and a resource name. Every
 * Auto attribute sends the same resource name string, so across groups they differ only by
 * operation type. The framework can run an Auto attribute, or code can call its Authorize method,
 * which stores the service in a field that later IsAuthorized calls also read.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	#region [ PRODUTO ]

    #region [ INSERT ]

	/// <summary>
	/// Runs the Insert check for the PRODUTO group through BeltaroAutorization. It works both as an
	/// attribute the framework evaluates and as an object that code creates and calls through
	/// Authorize.
	/// </summary>
	public class LojaVendaProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Domain service from the last Authorize call. It stays on the instance after that call
		/// returns, so a later framework call to IsAuthorized reads it too. It keeps that value
		/// until another Authorize call replaces it, with null when no argument is passed.
		/// </summary>
		private LorveRexLojaVendaPgtoDomainService _domainService;

		/// <summary>
		/// Chooses the header source in priority order: the stored field, then the service found
		/// through the context, then ServiceHelper.GetHttpHeaders when both are null. The principal
		/// argument is never read, so the decision rests on the headers alone.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Working on a local copy leaves the field untouched when the context lookup below
			// supplies a service. A service found through one context is therefore not kept for
			// the next call.
			var domainService = _domainService;
			if (domainService == null)
			{
				// A null context skips the lookup. The as cast gives null when the context offers
				// no service of exactly this type. In both cases the fallback headers are used
				// below. Example: Authorize() with no argument passes a null context, so on that
				// path this always yields null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Passes Insert, the resource name and the chosen headers to ValidateAuthorization and
			// returns its result unchanged, so whatever that method decides is the attribute's
			// answer.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for code that runs the check outside the framework pipeline. Passing a
		/// service makes its Headers the source. Omitting it resets the field to null, so the check
		/// uses ServiceHelper.GetHttpHeaders rather than a service stored by an earlier call.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			// Has to be assigned before IsAuthorized runs, because the null context passed below
			// leaves this field as the only route to a domain service.
			_domainService = domainService;
			// Both arguments are null: the principal is unused, and the null context skips the
			// GetService lookup.
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// Same flow as the PRODUTO Insert attribute, but it sends AuthorizationType.Delete.
	/// </summary>
	public class LojaVendaProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Only the operation type differs from the Insert check. The resource name string is
			// the same, so whatever rule ValidateAuthorization applies to it for Delete governs
			// this attribute.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			// Each call replaces the stored service, so one instance reused by several callers
			// uses whichever service was stored last.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// Query variant for PRODUTO. It shares its resource name with the Insert and Delete
	/// attributes, so the three differ only by AuthorizationType.
	/// </summary>
	public class LojaVendaProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Example: Authorize(service) sends Query, the resource name and service.Headers,
			// while Authorize() sends Query, the resource name and ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#endregion

	#region [ PROMOCAO ]

	#region [ UPDATE ]

	/// <summary>
	/// Plain PROMOCAO Update attribute. It returns Allowed for any principal and any context, null
	/// included, and calls neither BeltaroAutorization nor any header source.
	/// </summary>
	public class LojaVendaPromocaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ INSERT ]

	/// <summary>
	/// Returns Allowed unconditionally, like the Update attribute above. It keeps no domain service
	/// and has no Authorize(domainService) method.
	/// </summary>
	public class LojaVendaPromocaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// Plain PROMOCAO Delete attribute; the result never depends on its arguments.
	/// </summary>
	public class LojaVendaPromocaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// Plain PROMOCAO Query attribute; it always returns Allowed without reading the principal or
	/// the context.
	/// </summary>
	public class LojaVendaPromocaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ UPDATE ]

	/// <summary>
	/// Auto counterpart of the plain PROMOCAO Update attribute. Instead of always allowing, it
	/// forwards Update, the shared resource name and the resolved headers to ValidateAuthorization.
	/// </summary>
	public class LojaVendaPromocaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize. It follows the same lifetime as the field of the PRODUTO Insert
		/// attribute.
		/// </summary>
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// GetService is asked for exactly LorveRexLojaVendaPgtoDomainService. Any other
				// returned object becomes null through the as cast and leads to the HTTP header
				// fallback.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Update is sent here; the PRODUTO group has no Auto attribute that sends this type.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ INSERT ]

	/// <summary>
	/// PROMOCAO Insert check. Apart from the class name, it matches the PRODUTO Insert attribute
	/// step for step.
	/// </summary>
	public class LojaVendaPromocaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Sends the same AuthorizationType and resource name as the PRODUTO Insert attribute,
			// so given the same headers both return the same result.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// PROMOCAO Delete check through ValidateAuthorization, resolving headers in the same order as
	/// the others.
	/// </summary>
	public class LojaVendaPromocaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Storing null here when no argument is given makes each direct call start from the
		/// context and HTTP header fallbacks.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// PROMOCAO Query check. It pairs with the plain Query attribute above, which allows
	/// everything.
	/// </summary>
	public class LojaVendaPromocaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Query plus the shared resource name. Headers come from the stored service, then the
			// context service, then ServiceHelper.GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#endregion

	#region [ PROMOCAO CUPOM ]

	#region [ UPDATE ]

	/// <summary>
	/// Plain PROMOCAO CUPOM Update attribute; it always returns Allowed.
	/// </summary>
	public class LojaVendaPromocaoCupomUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ INSERT ]

	/// <summary>
	/// Plain PROMOCAO CUPOM Insert attribute, returning Allowed for every call.
	/// </summary>
	public class LojaVendaPromocaoCupomInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// Plain PROMOCAO CUPOM Delete attribute with no checks.
	/// </summary>
	public class LojaVendaPromocaoCupomDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// Plain PROMOCAO CUPOM Query attribute; the principal and context are ignored.
	/// </summary>
	public class LojaVendaPromocaoCupomQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ UPDATE ]

	/// <summary>
	/// Auto PROMOCAO CUPOM Update check, following the stored-service, context-service, HTTP-header
	/// order.
	/// </summary>
	public class LojaVendaPromocaoCupomUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Same AuthorizationType and resource name as the PROMOCAO Update check, so these two
			// give identical results for identical headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ INSERT ]

	/// <summary>
	/// Auto PROMOCAO CUPOM Insert check, forwarding Insert to ValidateAuthorization.
	/// </summary>
	public class LojaVendaPromocaoCupomInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Clears or replaces the stored service, then evaluates with a null context.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// Auto PROMOCAO CUPOM Delete check using the shared resource name.
	/// </summary>
	public class LojaVendaPromocaoCupomDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// Auto PROMOCAO CUPOM Query check; only the operation type is specific to it.
	/// </summary>
	public class LojaVendaPromocaoCupomQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Example: with no stored service and a context lacking the service, this sends Query
			// with ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#endregion

	#region [ TROCA ]

	#region [ UPDATE ]

	/// <summary>
	/// Plain TROCA Update attribute; it returns Allowed without consulting headers.
	/// </summary>
	public class LojaVendaTrocaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ INSERT ]

	/// <summary>
	/// Plain TROCA Insert attribute, always Allowed.
	/// </summary>
	public class LojaVendaTrocaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// Plain TROCA Delete attribute, always Allowed.
	/// </summary>
	public class LojaVendaTrocaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// Plain TROCA Query attribute, always Allowed.
	/// </summary>
	public class LojaVendaTrocaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ UPDATE ]

	/// <summary>
	/// Auto TROCA Update check through BeltaroAutorization with AuthorizationType.Update.
	/// </summary>
	public class LojaVendaTrocaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The context lookup runs only when Authorize stored no service, so a stored
				// service always takes precedence over the context's.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ INSERT ]

	/// <summary>
	/// Auto TROCA Insert check, sending Insert with the shared resource name.
	/// </summary>
	public class LojaVendaTrocaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// Auto TROCA Delete check, sending Delete with the shared resource name.
	/// </summary>
	public class LojaVendaTrocaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Returns whatever ValidateAuthorization returns for Delete under the headers resolved
		/// from the given service or the HTTP fallback.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// Auto TROCA Query check, sending Query with the shared resource name.
	/// </summary>
	public class LojaVendaTrocaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#endregion

	#region [ TROCA OMS ]

	#region [ UPDATE ]

	/// <summary>
	/// Plain TROCA OMS Update attribute; it returns Allowed for every call.
	/// </summary>
	public class LojaVendaTrocaOmsUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ INSERT ]

	/// <summary>
	/// Plain TROCA OMS Insert attribute; it returns Allowed for every call.
	/// </summary>
	public class LojaVendaTrocaOmsInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ DELETE ]

	/// <summary>
	/// Plain TROCA OMS Delete attribute; it returns Allowed for every call.
	/// </summary>
	public class LojaVendaTrocaOmsDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ QUERY ]

	/// <summary>
	/// Plain TROCA OMS Query attribute; it returns Allowed for every call.
	/// </summary>
	public class LojaVendaTrocaOmsQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		} 
	}

	#endregion

	#region [ UPDATE ]

	/// <summary>
	/// Auto TROCA OMS Update check, the only Auto attribute in this group. It sends Update, the
	/// shared resource name and the resolved headers.
	/// </summary>
	public class LojaVendaTrocaOmsUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaVendaPgtoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
			}

			// Uses the same Update type and resource name as the PROMOCAO, PROMOCAO CUPOM and
			// TROCA Update checks, so all four decide alike for the same headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Like the other Authorize methods, it stores the argument, even null, before evaluating,
		/// so the result depends only on this call's service or the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#endregion
}
