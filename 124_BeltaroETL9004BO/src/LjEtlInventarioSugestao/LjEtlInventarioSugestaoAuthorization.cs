/*
 * Defines authorization attributes for the inventory suggestion domain service and its product
 * entity, one per operation kind: Update, Insert, Delete and Query. The plain attributes return
 * Allowed for any caller. Each Auto attribute picks a domain service and hands
 * BeltaroAutorization.ValidateAuthorization the operation type, the assembly name and that
 * service's Headers, or the current HTTP headers when no service is found. The service comes from
 * the authorization context when the framework supplies one, or from a field set by Authorize when
 * the check is called directly. Authorize must run before its IsAuthorized call reads the field,
 * because the field is written only there.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
namespace Beltaro.ETL9004.BO.LjEtlInventarioSugestao{
	/// <summary> 
	/// CustomAuthorizationAttribute - Classe para Autorização Custom do método Update
	/// </summary> 
	public class InventarioSugestaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Returns Allowed without reading the principal or the context, so an operation marked
		/// with this attribute passes this check for any caller, including one with no identity.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom do método Insert</summary> 
	public class InventarioSugestaoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Works the same as the Update attribute above: Allowed for every principal and context,
		/// and nothing is inspected.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom do método Delete</summary> 
	public class InventarioSugestaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Grants Delete for every caller; neither argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom do método GetLjEtlInventarioSugestao</summary> 
	public class InventarioSugestaoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Grants the query for every caller; neither argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary> 
	/// CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método Update
	/// </summary> 
	public class InventarioSugestaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		/// <summary>
		/// Domain service handed in by Authorize. IsAuthorized reads it only when no authorization
		/// context is given, and it stays on the instance until the next Authorize call overwrites
		/// it.
		/// </summary>
		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Resolves the service in order: from the context if there is a context, otherwise from
		/// the stored field. If the resulting service is null, the current HTTP request headers are
		/// used instead. The result of ValidateAuthorization for AuthorizationType.Update is
		/// returned unchanged.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			// With a context present, the field is ignored entirely: the GetService result
			// replaces it, and if that cast yields null, the HTTP header fallback applies even
			// when a service was stored. Example: after Authorize(null) the field is null and the
			// context is null, so GetHttpHeaders supplies the headers.
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for running the check from code rather than through the framework. The
		/// optional service defaults to null, which leads to the HTTP header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			// Passing a null context is what makes IsAuthorized read the field just stored instead
			// of asking a context for a service.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método Insert</summary> 
	public class InventarioSugestaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		/// <summary>
		/// Plays the same role as the Update class's field: set by Authorize, and read only when
		/// the context is null.
		/// </summary>
		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Uses the same resolution as the Update variant, but validates AuthorizationType.Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the service, then runs the check with no context so that the stored service
		/// supplies the headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método Delete</summary> 
	public class InventarioSugestaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Follows the same flow with AuthorizationType.Delete: context service first, then the
		/// stored field, then the HTTP headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling Authorize(svc) with a non-null svc makes ValidateAuthorization receive
		/// svc.Headers for a Delete check.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método GetLjEtlInventarioSugestao</summary> 
	public class InventarioSugestaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Follows the same flow, validating AuthorizationType.Query.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Sets the field and then evaluates with a null context, as in the other Auto classes.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary> 
	/// CustomAuthorizationAttribute - Classe para Autorização Custom do método Update
	/// </summary> 
	public class InventarioSugestaoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// The product-level attributes mirror the ones above: this one returns Allowed without
		/// looking at the principal or the context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom do método Insert</summary> 
	public class InventarioSugestaoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Grants Insert on products for every caller; no argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom do método Delete</summary> 
	public class InventarioSugestaoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Grants Delete on products for every caller; no argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom do método GetLjEtlInventarioSugestaoProduto</summary> 
	public class InventarioSugestaoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Grants the product query for every caller; no argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary> 
	/// CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método Update
	/// </summary> 
	public class InventarioSugestaoProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		/// <summary>
		/// Typed as LjEtlInventarioSugestaoDomainService, the same service the non-product classes
		/// use, so product checks read Headers from that service too.
		/// </summary>
		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Validates AuthorizationType.Update with the same assembly name as the non-product
		/// classes, so ValidateAuthorization gets identical arguments for product and non-product
		/// Update checks.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Same contract as the other Authorize methods: the field is set, then the check runs with
		/// a null context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método Insert</summary> 
	public class InventarioSugestaoProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Insert check for the product entity; its arguments match those of the non-product Insert
		/// class.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the optional service, then evaluates Insert with no context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método Delete</summary> 
	public class InventarioSugestaoProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Delete check for the product entity, using the same service lookup and header fallback.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the optional service, then evaluates Delete with no context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>  CustomAuthorizationAttribute - Classe para Autorização Custom Automática do método GetLjEtlInventarioSugestaoProduto</summary> 
	public class InventarioSugestaoProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjEtlInventarioSugestaoDomainService _domainService;

		/// <summary>
		/// Query check for the product entity, validating AuthorizationType.Query.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			//Obter o serviço LjEtlInventarioSugestaoDomainService do authorizationContext
			LjEtlInventarioSugestaoDomainService domainService = _domainService;
			if(authorizationContext != null) {
				domainService = authorizationContext.GetService(typeof(LjEtlInventarioSugestaoDomainService)) as LjEtlInventarioSugestaoDomainService;
			}

			//Chama método de autorização passando o type do método, a assembly e o Header

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Like the rest, this class keeps its stored service across later framework calls, but
		/// that service is bypassed whenever a context is supplied.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlInventarioSugestaoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
