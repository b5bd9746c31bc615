/*
 * Defines authorization attributes for the LojaPedido and LojaPedidoDevolucao operations of
 * LorveRexLojaPedidoDomainService, in two kinds. The CustomAuthorization attributes grant every
 * request without reading the principal or the context. The CustomAuthorizationAuto attributes
 * pass an operation kind and a resource name to BeltaroAutorization.ValidateAuthorization,
 * together with request headers, and return its result. Those headers come from a domain service
 * found in the framework's authorization context, or from a service handed to Authorize, or from
 * ServiceHelper.GetHttpHeaders when the chosen service is null. The domain service's own handlers
 * create a fresh Auto attribute and call Authorize(this) when they check rights outside the
 * framework's dispatch.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.SqlTypes;


using Beltaro.POS9508.EDM;
using Entity = Beltaro.Data.Entity;

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    //BEGIN CUSTOMAUTHORIZATION DOMAINSERVICE LojaPedido - DO NOT REMOVE
	public partial class LojaPedidoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every principal and context, so this attribute never refuses a
		/// LojaPedido update on its own.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public partial class LojaPedidoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same unconditional grant for inserts; neither argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public partial class LojaPedidoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Grants deletes unconditionally, as the update and insert attributes do.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public partial class LojaPedidoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Queries are granted the same way, whatever the principal or context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
//END CUSTOMAUTHORIZATION DOMAINSERVICE LojaPedido - DO NOT REMOVE
 
//BEGIN CUSTOMAUTORIZATION AUTO LojaPedido - DO NOT REMOVE
	public partial class LojaPedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This is set by Authorize. A call with a context looks its own service up instead; when
		/// there is none, permissions come from the current HTTP headers.
		/// </summary>
		private LorveRexLojaPedidoDomainService _domainService = null;

		/// <summary>
		/// Picks the domain service whose headers will be checked, then hands the Update kind, the
		/// LojaPedido resource name and those headers to ValidateAuthorization, returning its
		/// result unchanged.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				// When the framework calls this method, the service is taken from this call's
				// authorization context. A null context, as Authorize passes, uses the service given
				// to Authorize; without one, the check falls back to the headers.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}
			// Example: Authorize() with no argument leaves both the stored service and the context
			// null, so the headers come from ServiceHelper.GetHttpHeaders(). Authorize(service)
			// uses service.Headers instead. A context whose GetService yields no
			// LorveRexLojaPedidoDomainService also falls back to the HTTP headers, because the as
			// cast gives null and the stored service is not consulted.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService==null?ServiceHelper.GetHttpHeaders():domainService.Headers);
		}

		/// <summary>
		/// Runs the check outside the framework's pipeline and returns the result without throwing,
		/// so the caller decides what a refusal means.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			// The service stays on this instance after the call; a later Authorize overwrites it,
			// null included.
			this._domainService = domainService;
			// A null context is what makes IsAuthorized keep the stored service rather than look
			// one up.
			return this.IsAuthorized(null, null);
		}
	}

	public partial class LojaPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service given to Authorize; read only when IsAuthorized runs without a
		/// context.
		/// </summary>
		private LorveRexLojaPedidoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}
			// Same service resolution as the update attribute, but ValidateAuthorization is asked
			// about the Insert kind.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService==null?ServiceHelper.GetHttpHeaders():domainService.Headers);
		}

		/// <summary>
		/// Sets the service that the check uses when it is called without a context.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			this._domainService = domainService;
			// Null principal and context route the check through the service just stored.
			return this.IsAuthorized(null, null);
		}
	}

	public partial class LojaPedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service used for context-less checks, set by Authorize.
		/// </summary>
		private LorveRexLojaPedidoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}
			// Delete kind, same LojaPedido resource name and same fallback to the HTTP headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService==null?ServiceHelper.GetHttpHeaders():domainService.Headers);
		}

		/// <summary>
		/// Stores the service and evaluates at once; a refusal comes back as the result, not as an
		/// exception.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public partial class LojaPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaPedidoDomainService _domainService = null;

		/// <summary>
		/// With a context, only that context's service is used; the stored one applies when the
		/// context is null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}
			// Query kind; when no service is resolved, the current HTTP headers decide.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService==null?ServiceHelper.GetHttpHeaders():domainService.Headers);
		}

		/// <summary>
		/// Same entry point as the other Auto attributes, for Query checks.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
//END CUSTOMAUTORIZATION AUTO LojaPedido - DO NOT REMOVE

//BEGIN CUSTOMAUTHORIZATION DOMAINSERVICE LojaPedidoDevolucao - DO NOT REMOVE
	public partial class LojaPedidoDevolucaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every LojaPedidoDevolucao update, whatever the principal or context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public partial class LojaPedidoDevolucaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Unconditional grant for LojaPedidoDevolucao inserts.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public partial class LojaPedidoDevolucaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Unconditional grant for LojaPedidoDevolucao deletes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public partial class LojaPedidoDevolucaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Unconditional grant for LojaPedidoDevolucao queries.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
//END CUSTOMAUTHORIZATION DOMAINSERVICE LojaPedidoDevolucao - DO NOT REMOVE

//BEGIN CUSTOMAUTORIZATION AUTO LojaPedidoDevolucao - DO NOT REMOVE
	public partial class LojaPedidoDevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Stored by Authorize and read only on context-less calls.
		/// </summary>
		private LorveRexLojaPedidoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}
			// Permission is looked up under the LojaPedido resource name with the Update kind, so
			// whatever ValidateAuthorization decides for LojaPedido updates also decides this
			// check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService==null?ServiceHelper.GetHttpHeaders():domainService.Headers);
		}

		/// <summary>
		/// UpdateLojaPedidoDevolucao calls this with the service itself, so that service's Headers
		/// are checked.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	public partial class LojaPedidoDevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaPedidoDomainService _domainService = null;

		/// <summary>
		/// Uses the context's service when a context is given, otherwise the stored one; when the
		/// chosen service is null, the HTTP request headers are used.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}
			// Insert kind, again under the LojaPedido resource name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService==null?ServiceHelper.GetHttpHeaders():domainService.Headers);
		}

		/// <summary>
		/// Used by InsertLojaPedidoDevolucao as Authorize(this).
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	public partial class LojaPedidoDevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaPedidoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			LorveRexLojaPedidoDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaPedidoDomainService)) as LorveRexLojaPedidoDomainService;
			}
			// Delete kind under the same LojaPedido resource name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedido", domainService==null?ServiceHelper.GetHttpHeaders():domainService.Headers);
		}

		/// <summary>
		/// DeleteLojaPedidoDevolucao calls this and compares the result with Allowed.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaPedidoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
//END CUSTOMAUTORIZATION AUTO LojaPedidoDevolucao - DO NOT REMOVE
}
