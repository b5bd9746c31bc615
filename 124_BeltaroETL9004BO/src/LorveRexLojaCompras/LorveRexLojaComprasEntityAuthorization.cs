using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe LojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe LojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe LojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojaCompraProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe LojaCompraProduto
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompraProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe LojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojaCompraProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe LojaCompraProduto
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompraProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe LojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojaCompraProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe LojaCompraProduto
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompraProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe LojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojaCompraProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe LojaCompraProduto
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompraProduto", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe LojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe LojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojaCompraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe LojasVarejo
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojasVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe LojasVarejo
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojasVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe LojasVarejo
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojasVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe LojasVarejo
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojasVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe LojasVarejo
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojasVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe LojasVarejo
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojasVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe LojasVarejo
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class LojasVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe LojasVarejo
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class LojasVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.LojasVarejo", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe wLojaCompra
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class wLojaCompraDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe wLojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class wLojaCompraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe wLojaCompra
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class wLojaCompraInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe wLojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class wLojaCompraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Delete na classe wLojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class wLojaCompraProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Insert na classe wLojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class wLojaCompraProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe wLojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class wLojaCompraProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe wLojaCompraProduto
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class wLojaCompraProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe wLojaCompraProduto
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class wLojaCompraProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Query na classe wLojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class wLojaCompraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return IsAuthorized(domainService);
		}

		/// <summary>
		/// Valida a autorização para o serviço informado; as classes derivadas podem liberar a consulta
		/// </summary>
		public virtual AuthorizationResult IsAuthorized(DomainService domainService)
		{
			LorveRexLojaComprasDomainService service = domainService as LorveRexLojaComprasDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", service != null ? service.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe wLojaCompra
	/// nessa classe a autorização é feita via aplicativo e não pelo banco de dados como na autorização automática
	/// </summary>
	public class wLojaCompraUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Classe de atributos customizada de autorização para o método Update na classe wLojaCompra
	/// nessa classe a autorização é feita via database não pelo código
	/// </summary>
	public class wLojaCompraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexLojaComprasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as LorveRexLojaComprasDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
