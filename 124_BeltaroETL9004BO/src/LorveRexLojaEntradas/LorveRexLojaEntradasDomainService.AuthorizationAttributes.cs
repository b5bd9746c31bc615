/*
 * Declares authorization attributes for operations on LojaEntradasDif, LojaEntradasProduto and
 * LojaEntradasProdutoDif through LorveRexLojaEntradasDomainService. They come in two kinds. The
 * plain CustomAuthorization attributes return Allowed for every call. The Auto attributes hand an
 * operation type (Query, Insert, Update or Delete), a fixed entity key string and a set of request
 * headers to BeltaroAutorization.ValidateAuthorization and return its verdict. Each Auto attribute
 * can be reached two ways: the framework calls IsAuthorized with an AuthorizationContext, or code
 * calls the public Authorize method, which stores a domain service in a private field and then
 * calls IsAuthorized with both arguments null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
	#region Atributos

	/// <summary>
	/// Grants access unconditionally: neither the principal nor the context is read, so placing
	/// this attribute on a class or method adds no restriction.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasDifQueryCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks Update permission on the LojaEntradasDif key, using headers taken from a domain
	/// service when one can be found and from the current HTTP request otherwise.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasDifUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		/// <summary>
		/// Set only by Authorize and never cleared, so after one Authorize call with a service,
		/// later IsAuthorized calls on the same instance use that service rather than one found in
		/// the context.
		/// </summary>
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The stored service takes precedence; the context lookup runs only when no service
			// was stored.
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// Header source is picked by the null check. Example: Authorize(svc) with a non-null
			// svc ends here as ValidateAuthorization(Update, "…LojaEntradasDif", svc.Headers),
			// while Authorize() with no argument finds no field and no context and passes
			// Tools.ServiceHelper.GetHttpHeaders() instead.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for checking permission from code outside the framework's attribute
        /// pipeline. The parameter defaults to null, which makes the check fall back to the HTTP
        /// request headers.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            // The field has to be assigned before IsAuthorized runs, because passing a null
            // context leaves the field as the only way a service can reach the check.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Same flow as the Update variant above, but it asks ValidateAuthorization about Insert on the
	/// LojaEntradasDif key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasDifInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// Apart from the AuthorizationType value, the arguments match the other
			// LojaEntradasDif Auto attributes, so the four checks differ only in the operation
			// asked about.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            // A call without an argument stores null here, which also wipes out any service stored
            // by an earlier call on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Asks about Delete on the LojaEntradasDif key, with the same service-then-HTTP header
	/// fallback.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasDifDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// The key string is written out literally, so if the entity key is renamed, every
			// attribute that repeats it needs the same edit.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Asks about Query on the LojaEntradasDif key. It is the Auto counterpart of the plain query
	/// attribute above, which allows everything.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasDifQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// The result comes straight from ValidateAuthorization with nothing added or changed
			// here.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Allows every update on LojaEntradasProduto with no check at all. Restricting updates takes
	/// the matching Auto attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Allows every insert on LojaEntradasProduto unconditionally.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Allows every delete on LojaEntradasProduto unconditionally.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Allows every query on LojaEntradasProduto unconditionally.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks Update permission for LojaEntradasProduto operations. The key passed is
	/// "…LojaEntradas" rather than one naming Produto, so the permission looked up is whatever
	/// ValidateAuthorization holds under that key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// Resolves the header source the same way as the LojaEntradasDif attributes: stored
			// service first, then the context, then the HTTP request.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            // Like every Authorize here, this changes the instance's state. The stored service
            // stays in place for any later framework-driven IsAuthorized call on the same
            // attribute object.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Checks Insert permission against the "…LojaEntradas" key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// When the context lookup finds no service, the check depends only on the current HTTP
			// request headers that GetHttpHeaders returns.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Checks Delete permission against the "…LojaEntradas" key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// The call differs from the Insert and Update variants only in
			// AuthorizationType.Delete.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Checks Query permission against the "…LojaEntradas" key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// The same three-way fallback for headers applies: stored service, context service,
			// HTTP request.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Allows every update on LojaEntradasProdutoDif with no check.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Allows every insert on LojaEntradasProdutoDif with no check.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifInsertCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Allows every delete on LojaEntradasProdutoDif with no check.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Allows every query on LojaEntradasProdutoDif with no check.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifQueryCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks Update permission for LojaEntradasProdutoDif operations using the "…LojaEntradasDif"
	/// key. Given the same headers, it passes ValidateAuthorization exactly what
	/// LojaEntradasDifUpdateCustomAuthorizationAutoAttribute passes, so both produce the same
	/// answer.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// With the key shared, a permission granted or denied under "…LojaEntradasDif" governs
			// both this attribute and the LojaEntradasDif Update one.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            // Passing the domain service that is handling the request makes its Headers, not the
            // raw HTTP headers, the input to the check.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Checks Insert permission under the shared "…LojaEntradasDif" key, with the same arguments as
	/// the LojaEntradasDif Insert Auto attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// When no service is stored and the context is null or lacks the service, this falls
			// back to GetHttpHeaders().
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Checks Delete permission under the shared "…LojaEntradasDif" key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// Only AuthorizationType.Delete sets this call apart from its Insert and Update
			// neighbours.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Checks Query permission under the shared "…LojaEntradasDif" key.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasProdutoDifQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
	{
		private LorveRexLojaEntradasDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaEntradasDomainService)) as LorveRexLojaEntradasDomainService);
			// The verdict is passed back unchanged, so callers of Authorize get the same
			// AuthorizationResult the framework would.
			return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(LorveRexLojaEntradasDomainService domainService = null)
        {
            // Authorize is the only place _domainService is assigned, and calling it with null
            // sends the check back to the HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
	/// <summary>
	/// Allows every delete on LojaEntradasDif without reading the principal or the context, unlike
	/// LojaEntradasDifDeleteCustomAuthorizationAutoAttribute, which asks ValidateAuthorization.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple=false)]
	public class LojaEntradasDifDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion

}
