/*
 * Defines authorization attributes for the entities ComprasProduto, ComprasStatus and
 * CondEntPgtos, one per operation (Insert, Update, Delete, Query), plus one for the domain
 * service. The plain variants override IsAuthorized to return AuthorizationResult.Allowed whatever
 * principal or context they receive. Each Auto variant needs a LorveRexLojaComprasDomainService.
 * It looks first in its own _domainService field, then in the AuthorizationContext service lookup.
 * It passes that service's Headers, or ServiceHelper.GetHttpHeaders() when no service is found, to
 * BeltaroAutorization.ValidateAuthorization, along with the operation type and the entity's full
 * type name. The public Authorize method sets the field and then calls IsAuthorized with null
 * principal and context, so on that path the field is the only possible service source.
 */
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LorveRexLojaCompras;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe ComprasProdutoValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class ComprasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed without reading the principal or the context, so every caller gets the
		/// same result and null arguments cause no exception. The matching Auto class below asks
		/// BeltaroAutorization instead.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe ComprasProdutoValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class ComprasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns the same unconditional Allowed as the Insert variant above, here for
		/// ComprasProduto deletes. No header, principal or service is examined.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe ComprasProdutoValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class ComprasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Query counterpart for ComprasProduto. The outcome never depends on the arguments, so it
		/// is identical for every request this attribute guards.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe ComprasProdutoValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Chooses which headers decide the ComprasProduto Update check: the stored service first,
		/// then the context's service, then GetHttpHeaders(). Example: when called with a context
		/// that supplies the service and a null field, that service's Headers are sent; when called
		/// through Authorize() with no argument, both lookups give null and GetHttpHeaders()
		/// supplies them.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// The context is consulted only when the field is null. A null context short-circuits
			// to null without calling GetService, and the as-cast turns an object of another type
			// into null instead of throwing.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Stores the argument even when it is null, replacing any service kept from an earlier
			// call. A call with no argument therefore always reaches the GetHttpHeaders fallback
			// in IsAuthorized.
			_domainService = domainService;
			// Passes null for both arguments: the principal is never read, and a null context
			// skips the GetService lookup, so the field alone decides the header source.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe ComprasProdutoValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Insert check for ComprasProduto. The lookup order matches the Update variant, and only
		/// AuthorizationType.Insert differs in the final call, so a change to the header source
		/// must be made in both.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// If the context returns nothing, or an object that is not a
			// LorveRexLojaComprasDomainService, domainService stays null and the GetHttpHeaders
			// fallback supplies the headers.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Overwrites whatever service an earlier Authorize call left in this instance. The
			// value remains in the field after the call returns and is read by later IsAuthorized
			// calls on the same instance.
			_domainService = domainService;
			// The result is exactly what ValidateAuthorization returns for Insert; this method
			// adds no check of its own.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe ComprasProdutoValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Delete check for ComprasProduto. ValidateAuthorization receives
		/// AuthorizationType.Delete, the entity's full type name as a literal string and the chosen
		/// headers, and its answer is returned unchanged.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// The lookup key is the concrete LorveRexLojaComprasDomainService type, and the result
			// is cast back to that same type before use.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// A non-null service passed here is used directly, because the null context handed to
			// IsAuthorized rules out the context lookup.
			_domainService = domainService;
			// Returns ValidateAuthorization's Delete result; the null principal is harmless
			// because IsAuthorized never reads it.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe ComprasProdutoValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Query check for ComprasProduto. Whichever service is found contributes only its Headers
		/// property; with no service, the headers come from ServiceHelper.GetHttpHeaders().
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// The order matters: a service already stored in the field wins over one the framework
			// context could provide.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Setting the field before the call is required, since IsAuthorized has no other way
			// to receive the service on this path.
			_domainService = domainService;
			// Yields the ValidateAuthorization result for a Query on ComprasProduto.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class ComprasStatusUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Update on ComprasStatus is always Allowed here, with neither argument inspected.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class ComprasStatusInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Unconditional Allowed for ComprasStatus inserts; contrast
		/// ComprasStatusInsertCustomAuthorizationAutoAttribute, which delegates to
		/// ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class ComprasStatusDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for any principal and context on ComprasStatus deletes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class ComprasStatusQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every ComprasStatus query regardless of input.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasStatusUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Update check for ComprasStatus. It follows the same field, then context, then
		/// GetHttpHeaders order as the ComprasProduto classes, and only the entity name string
		/// passed on differs.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// A null field together with a null context leaves domainService null, which selects
			// the GetHttpHeaders branch in the call below.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasStatus", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Assigning null here clears a service stored by an earlier Authorize call on this
			// instance.
			_domainService = domainService;
			// Returns ValidateAuthorization's result for an Update on ComprasStatus.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasStatusInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Insert check for ComprasStatus, sending AuthorizationType.Insert with the ComprasStatus
		/// type name and the selected headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// The as-cast yields null rather than an exception when the context holds something
			// else, and the code then falls back to GetHttpHeaders.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasStatus", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// The stored service persists on the instance, so later IsAuthorized calls on it also
			// use this service.
			_domainService = domainService;
			// The principal and context are both null, so only the field can supply a service.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasStatusDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Delete check for ComprasStatus; the outcome is entirely that of ValidateAuthorization
		/// with AuthorizationType.Delete.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// The context is checked only when no service was stored through Authorize.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasStatus", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Calling Authorize() with no argument stores null, which forces the GetHttpHeaders
			// fallback.
			_domainService = domainService;
			// Returns the Delete decision for ComprasStatus as produced by ValidateAuthorization.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe ComprasStatusValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class ComprasStatusQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Query check for ComprasStatus. Headers come from the stored service, the context's
		/// service or GetHttpHeaders(), in that order.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// GetService runs only when the context is non-null and the field is empty.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.ComprasStatus", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Storing the argument first is what lets IsAuthorized see the service, because it is
			// called with a null context.
			_domainService = domainService;
			// Gives back ValidateAuthorization's Query result for ComprasStatus.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class CondEntPgtosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// CondEntPgtos updates are always Allowed by this attribute; the principal and context are
		/// ignored.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class CondEntPgtosInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every CondEntPgtos insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class CondEntPgtosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed unconditionally for CondEntPgtos deletes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class CondEntPgtosQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for any CondEntPgtos query.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class CondEntPgtosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Update check for CondEntPgtos. It has the same resolution order as the other Auto
		/// classes and passes the CondEntPgtos type name with AuthorizationType.Update.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// A service already stored in the field takes priority, and the context is read only
			// as a second source.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Replaces the stored service, including with null, before the check runs.
			_domainService = domainService;
			// Returns ValidateAuthorization's result for an Update on CondEntPgtos.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class CondEntPgtosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Insert check for CondEntPgtos, sending AuthorizationType.Insert, the CondEntPgtos type
		/// name and the resolved headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// A missing or mistyped context service becomes null, and GetHttpHeaders then provides
			// the headers.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// The field keeps this value on the instance after the call.
			_domainService = domainService;
			// Null arguments confine the service lookup to the field set just above.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class CondEntPgtosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Delete check for CondEntPgtos; ValidateAuthorization alone determines the outcome.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// The context is not touched when the field already holds a service.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// A null argument stores null, leading IsAuthorized to the GetHttpHeaders branch.
			_domainService = domainService;
			// Returns the Delete decision for CondEntPgtos.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe CondEntPgtosValidation
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class CondEntPgtosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		//variável que guarda uma instancia do DomainService
		private LorveRexLojaComprasDomainService _domainService;
		/// <summary>
		/// Query check for CondEntPgtos, using the stored service's Headers, the context service's
		/// Headers or GetHttpHeaders().
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//caso a instancia do DomainService esteja vazia obtém a instancia do contexto de autorização
			//útil para ser usado em testes fora do Domain service
			var domainService = _domainService;
			// A null context avoids the GetService call and leaves domainService null.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			//retorna o resultado da validação da Agatha
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.CondEntPgtos", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Método básico de autorização instanciando dentro do método a variável _domainService
		/// </summary>
		/// <returns>resultado de autorização</returns>
		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			// Must run before IsAuthorized, because the field is the only service source when the
			// context is null.
			_domainService = domainService;
			// Returns ValidateAuthorization's Query result for CondEntPgtos.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para a classe DomainService
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LorveRexLojaComprasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Attribute for the domain service as a whole. It returns Allowed for any input, so it
		/// adds no restriction beyond the per-entity attributes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
