/*
 * Gates create, read, update and delete operations on inventory entities of the LorveRexInventario
 * domain service, and holds that service's delete operation for InventarioSaldoEstoque along with
 * small predicates that pick out entity searches and field expressions. For each entity there are
 * two kinds of authorization attribute. The plain kind returns Allowed. The Auto kind asks
 * BeltaroAutorization.ValidateAuthorization, giving an operation type, a resource name and request
 * headers. The framework evaluates the attributes placed on a domain operation. Code outside that
 * path can call an Auto attribute's Authorize, as the delete method does, to run the same check
 * itself.
 */
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;
using System.Data.Objects;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Security.Principal;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	/// <summary>
	/// Returns Allowed for every principal and context, so placing it on an operation adds no
	/// restriction; the real decision for updates comes from the matching Auto attribute placed
	/// next to it.
	/// </summary>
	public class InventarioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Grants or denies an update through BeltaroAutorization, taking headers from the domain
	/// service when one is found and from the current HTTP request otherwise.
	/// </summary>
	public class InventarioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize. It stays null when the framework calls IsAuthorized directly, so
		/// that path always goes to the context lookup.
		/// </summary>
		private LorveRexInventarioDomainService _domainService;

		/// <summary>
		/// The principal argument is never read here; identity reaches ValidateAuthorization only
		/// through the headers chosen below.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			// If both the field and the context lookup give no service, the headers come from
			// ServiceHelper.GetHttpHeaders(). Otherwise they come from the service's Headers, so a
			// service created outside a request can still carry its caller's headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for code that is not driven by the framework. It stores the given service
		/// and runs the same check with null principal and context. Passing null, the default,
		/// leaves only the context lookup and the HTTP-header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			// With a null context there is no operation context to resolve the service from, so
			// the result rests on the service just stored or on the HTTP headers.
			return IsAuthorized(null, null);
		}

	}

	public class InventarioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	/// <summary>
	/// Same pass-through pattern as the Inventario attributes, here for InventarioAjuste updates:
	/// always Allowed.
	/// </summary>
	public class InventarioAjusteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioAjusteInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioAjusteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioAjusteQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Same Update check as the Inventario version, and it passes the same resource-name string to
	/// ValidateAuthorization.
	/// </summary>
	public class InventarioAjusteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioAjusteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioAjusteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioAjusteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	/// <summary>
	/// Pass-through attribute for InventarioProduto updates; it never denies.
	/// </summary>
	public class InventarioProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update check for InventarioProduto. The lookup, header choice and Authorize entry point work
	/// the same as in the Inventario Auto attributes above.
	/// </summary>
	public class InventarioProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	/// <summary>
	/// Pass-through attribute for InventarioSaldoEstoque updates; it always returns Allowed.
	/// </summary>
	public class InventarioSaldoEstoqueUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioSaldoEstoqueInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioSaldoEstoqueDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	public class InventarioSaldoEstoqueQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update check for InventarioSaldoEstoque. The delete method below calls the Delete sibling of
	/// this class directly, through Authorize.
	/// </summary>
	public class InventarioSaldoEstoqueUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioSaldoEstoqueInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public class InventarioSaldoEstoqueDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexInventarioDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService.IsNull())
			{
				domainService = authorizationContext.NullSafe(f => f.GetService(typeof(LorveRexInventarioDomainService))) as LorveRexInventarioDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexInventario.Inventario", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LorveRexInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

	public partial class LorveRexInventarioDomainService
	{
		/// <summary>
		/// The framework evaluates both authorization attributes before it calls this as a
		/// submitted Delete operation; the body repeats the Auto check only when it is reached some
		/// other way.
		/// </summary>
		[Delete]
		[InventarioSaldoEstoqueDeleteCustomAuthorization]
		[InventarioSaldoEstoqueDeleteCustomAuthorizationAuto]
		public void DeleteInventarioSaldoEstoque(InventarioSaldoEstoque entity)
		{
			// Once IsSecure is true on this service instance, the whole check is skipped. For
			// example, deleting several balances from server code runs ValidateAuthorization only
			// for the first one.
			if (!IsSecure)
			{
				// When the call is the framework's own DeleteInventarioSaldoEstoque operation, the
				// attributes have already been evaluated, so nothing is done here. Any other
				// caller, such as another operation or server code, goes to the else branch.
				if ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "DeleteInventarioSaldoEstoque"))
				{
				}
				else
				{
					// Passes this service so that its Headers feed the check instead of a lookup
					// through an authorization context.
					var authorizationResult = new InventarioSaldoEstoqueDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A denial stops the delete before any change is applied, using the
						// message from the authorization result.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Set only after a successful check, so a denied call leaves the flag false
					// and the next call checks again.
					IsSecure = true;
				}
			}
			// Skips the delete when the parent Inventario is itself marked Delete in the current
			// ChangeSet. Example: a submit that deletes an Inventario and its balances goes
			// through this branch for each balance. It applies nothing for those balances, and
			// their removal rests on the parent's delete. With no parent, no ChangeSet, or a
			// parent marked Update or Insert, the delete is applied.
			if ((entity.Inventario.IsNull()) || (ChangeSet.IsNull()) || ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
			{
				// The null argument and the parent Inventario are passed positionally to
				// ApplyChanges together with the Delete operation and this service's
				// ObjectContext.
				entity.ApplyChanges(ObjectContext,
									null,
									ChangeOperation.Delete,
									entity.Inventario);
			}
		}

		/// <summary>
		/// Matches only the exact, case-sensitive entity name "Inventario"; a search for a related
		/// entity such as InventarioSaldoEstoque returns false.
		/// </summary>
		private static bool IsInventarioSearch(EntitySearch entitySearch)
		{
			return entitySearch.EntityName == "Inventario";
		}

		/// <summary>
		/// Recognises the field expression that identifies an inventory row. It matches either the
		/// alias FiltroRep or the literal SQL-style concatenation of CODIGO_INVENTARIO and FILIAL,
		/// and both forms must match character for character.
		/// </summary>
		private static bool IsFiltroRepField(EntitySearchExpression expression)
		{
			// The Name test runs first, and the && operator short-circuits, so Value is read only
			// for expressions named "Field". For those, Value must not be null, because ToString
			// is called on it.
			return expression.Name == "Field" && (expression.Value.ToString() == "FiltroRep" || expression.Value.ToString() == "'CODIGO_INVENTARIO=' + INVENTARIO.CODIGO_INVENTARIO + '{#}FILIAL=' + INVENTARIO.FILIAL");
		}

		/// <summary>
		/// Recognises the field expression that names the table. It matches either the alias
		/// TabelaRep or the quoted literal 'INVENTARIO', including the single quotes.
		/// </summary>
		private static bool IsTabelaRepField(EntitySearchExpression expression)
		{
			// As in IsFiltroRepField, Value is converted with ToString only after Name equals
			// "Field", and string equality is exact, so 'inventario' or INVENTARIO without quotes
			// does not match.
			return expression.Name == "Field" && (expression.Value.ToString() == "TabelaRep" || expression.Value.ToString() == "'INVENTARIO'");
		}
	}
}
