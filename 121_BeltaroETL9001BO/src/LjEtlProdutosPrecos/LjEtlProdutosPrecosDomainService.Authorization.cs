/*
 * Checks permissions for several entity groups of the module "Beltaro.ETL9001.BO". The domain
 * service's insert and delete methods for wProdutosPrecoLog build an Auto attribute, call its
 * Authorize with the service, throw a DomainException on any result other than Allowed and
 * otherwise set IsSecure, which the insert reads to skip repeat checks. The plain attributes
 * return Allowed for any caller. Each Auto attribute sends one permission type, the module name
 * and a set of HTTP headers to BeltaroAutorization.ValidateAuthorization. It takes the headers
 * from a service given to Authorize or found in the authorization context, and from
 * ServiceHelper.GetHttpHeaders when there is none.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.ETL9001.BO.LjEtlProdutosPrecos;
	using Beltaro.POS9531.EDM;
	using Beltaro.Tools;
	
	
	public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		#region ProdutosPrecoLog
		
		/// <summary>
		/// Runs only an authorization check for a new entity; the entity argument is not read and
		/// nothing is added to the context here. Once IsSecure is true the check is skipped, so the
		/// first success covers later inserts on the same service instance. That success can come
		/// from this method or from DeletewProdutosPrecoLog, which also sets the flag.
		/// </summary>
		[wProdutosPrecoLogInsertCustomAuthorizationAuto]
		[Insert]
		[wProdutosPrecoLogInsertCustomAuthorization]
		public void InsertwProdutosPrecoLog(wProdutosPrecoLog entity)
		{
			if (!this.IsSecure) 
			{
				// When the service is inside an operation named exactly InsertwProdutosPrecoLog,
				// the method returns without its own check and leaves IsSecure false, so that path
				// rests on the attributes declared above. If any of the three context values is
				// null, as in a direct call from other code, the method goes on to the explicit
				// check.
				if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "InsertwProdutosPrecoLog"))
				{
					return;
				}
				// A new attribute is built for each call and handed this service, so
				// ValidateAuthorization receives this service's Headers rather than the ambient
				// request headers.
				AuthorizationResult authorizationResult = new wProdutosPrecoLogInsertCustomAuthorizationAutoAttribute().Authorize(this);

				// The throw comes before the flag is set, so after a refusal IsSecure stays false
				// and the next call checks again.
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
			
				// Set only after an Allowed result; from here on every call of this method on this
				// instance returns at once.
				this.IsSecure = true;
			}
		}
		
		/// <summary>
		/// Delete counterpart of the insert check, asking for Delete permission; the entity is not
		/// read and nothing is removed here.
		/// </summary>
		[wProdutosPrecoLogDeleteCustomAuthorization]
		[wProdutosPrecoLogDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeletewProdutosPrecoLog(wProdutosPrecoLog entity)
		{
			// Unlike the insert, the delete is checked on every direct call, whatever checks
			// passed earlier on this instance.
			{
				// Only the operation name differs from the insert's test; when it matches, the
				// method returns with no check and the flag untouched.
				if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "DeletewProdutosPrecoLog"))
				{
					return;
				}
				AuthorizationResult authorizationResult = new wProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);

				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
			
				// This sets the same flag the insert reads, so a successful delete lets later
				// inserts on this instance skip their check, while the delete itself never reads
				// it.
				this.IsSecure = true;
			}
		}
		#endregion
	}
	
	
	// Authorization Attributes for wProdutosPrecoLog

	public class ProdutosPrecoLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Grants every Update request: neither the principal nor the context is read, so this
		/// attribute never refuses an operation it decorates.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ProdutosPrecoLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for any principal, including a null or anonymous one.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ProdutosPrecoLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Unconditional grant for Delete; this attribute contributes no refusal of its own.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ProdutosPrecoLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Query counterpart, with the same unconditional Allowed.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks Update permission for the "Beltaro.ETL9001.BO" module, using headers from the domain
	/// service when one is available.
	/// </summary>
	public class ProdutosPrecoLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and kept after it returns, so a later IsAuthorized call on this
		/// instance still uses it until Authorize is called again.
		/// </summary>
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			// A stored service wins; the context lookup runs only when none was stored.
			if (domainService == null)
			{
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Headers come from the service when one was found; with none, for example after
			// Authorize() with no argument, the current request's headers from
			// ServiceHelper.GetHttpHeaders are passed. Whatever ValidateAuthorization decides is
			// returned unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for code that checks explicitly instead of through the framework. It stores
		/// the argument, even null, then calls IsAuthorized with a null principal and context, so
		/// the context lookup always yields null and only the stored service or the ambient headers
		/// decide.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same flow as the Update variant above; only the permission type sent differs.
	/// </summary>
	public class ProdutosPrecoLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The as cast turns a missing service or one of another type into null instead of
				// throwing, which then routes the call to the ambient headers.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Trace: Authorize(svc) sends Insert, the module name and svc.Headers; Authorize()
			// sends Insert, the module name and GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			// Storing before the check means the same instance, called twice with different
			// services, checks each call against that call's service headers.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete variant of the same lookup-then-validate flow.
	/// </summary>
	public class ProdutosPrecoLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Only AuthorizationType.Delete differs from the three sibling attributes for this
			// entity.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query variant; with no service passed or found, the decision rests entirely on the headers
	/// of the HTTP request being served.
	/// </summary>
	public class ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// The principal argument is ignored here as in every Auto attribute, so identity can
			// reach ValidateAuthorization only through the headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	// Authorization Attributes for wProdutosPreco

	public class ProdutosPrecosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// These plain attributes mirror the ProdutosPrecoLog ones: each returns Allowed without
		/// reading its arguments.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ProdutosPrecosInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ProdutosPrecosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class ProdutosPrecosQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Repeats the ProdutosPrecoLog flow with the same module string, so ValidateAuthorization
	/// receives identical arguments for both groups and cannot tell them apart.
	/// </summary>
	public class ProdutosPrecosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class ProdutosPrecosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Insert permission for the same module name as every other Auto attribute in this
			// file.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class ProdutosPrecosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// A refusal is returned as a result rather than thrown; the domain service methods
			// above turn such a result into a DomainException.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class ProdutosPrecosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Query permission via the same fallback order: stored service, then context service,
			// then ambient headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	// Authorization Attributes for wTabelasPreco

	public class TabelasPrecoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// TabelasPreco plain attributes also grant unconditionally.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TabelasPrecoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TabelasPrecoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TabelasPrecoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Sends the same arguments as the ProdutosPrecoLog and ProdutosPrecos Update attributes for
	/// the same headers.
	/// </summary>
	public class TabelasPrecoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			// Replaces any service stored by an earlier call on this instance.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class TabelasPrecoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Insert check with the same header choice as its siblings.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class TabelasPrecoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Delete check; a result other than Allowed is handed back to the caller untouched.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public class TabelasPrecoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// Query check, again keyed only on permission type, module name and headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	// Authorization Attributes for wTabelasPrecoFilial

	public class TabelasPrecoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// TabelasPrecoFilial plain attributes grant unconditionally as well.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TabelasPrecoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TabelasPrecoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class TabelasPrecoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update check for TabelasPrecoFilial, with the same flow and module as the other Update
	/// attributes.
	/// </summary>
	public class TabelasPrecoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosPrecosDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosPrecosDomainService)) as LjEtlProdutosPrecosDomainService;
			}
			
			// A null service sends GetHttpHeaders(); a stored or found one sends its Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjEtlProdutosPrecosDomainService domainService = null)
		{
			this._domainService = domainService;
			// Passing nulls leaves the stored service as the only source besides the ambient
			// headers.
			return this.IsAuthorized(null, null);
		}
	}
}
