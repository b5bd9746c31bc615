using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Open Update check for DadosNFe. It returns Allowed for every caller; per the note inside,
	/// switch to Deny where access must be refused.
	/// </summary>
	public class DadosNFeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosNFeInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosNFeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// Open Query check for DadosNFe, with the same always-Allowed result as the other open checks.
	/// </summary>
	public class DadosNFeQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// Automatic Update check for DadosNFe. It validates the caller's rights through
	/// BeltaroAutorization, using the request headers.
	/// </summary>
	public class DadosNFeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Headers come from the domain service when one is known, otherwise from the current
			// HTTP request. The entity is named by its full type name, so renaming or moving
			// DadosNFe changes the key the rights are checked under.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, typeof(DadosNFe).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Runs the same Update check directly from code, outside the attribute pipeline. Pass the
		/// domain service whose Headers should be checked, or nothing to use the HTTP request
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// This assignment must come before the call below. IsAuthorized only looks up a
			// service when the field is null, so the value set here decides which header source is
			// used. It also overwrites any service stored earlier, null included.
			this._domainService = domainService;
			// Principal and context are passed as null because this check uses neither. With a
			// null service and a null context, the decision rests only on
			// ServiceHelper.GetHttpHeaders().
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Insert check for DadosNFe. It works like the Update variant above, but with
	/// AuthorizationType.Insert.
	/// </summary>
	public class DadosNFeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// The operation type is the only difference from the sibling classes. Keep it matched
			// to the class name, or the wrong right is validated.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, typeof(DadosNFe).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Delete check for DadosNFe, built the same way as the Update variant.
	/// </summary>
	public class DadosNFeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, typeof(DadosNFe).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Query check for DadosNFe, built the same way as the Update variant.
	/// </summary>
	public class DadosNFeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, typeof(DadosNFe).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Open checks for DadosPdv follow. Each returns Allowed whatever the principal or context.
	/// </summary>
	public class DadosPdvUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosPdvInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosPdvDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosPdvQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// Automatic Update check for DadosPdv. It validates rights under typeof(DadosPdv).FullName.
	/// </summary>
	public class DadosPdvUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Headers come from the stored domain service if there is one, otherwise from the HTTP
			// request. This is the same rule as for DadosNFe.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, typeof(DadosPdv).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Sets the header source before checking, because IsAuthorized skips its own lookup
			// once this field is non-null.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Insert check for DadosPdv.
	/// </summary>
	public class DadosPdvInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, typeof(DadosPdv).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Delete check for DadosPdv.
	/// </summary>
	public class DadosPdvDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, typeof(DadosPdv).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Query check for DadosPdv.
	/// </summary>
	public class DadosPdvQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, typeof(DadosPdv).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Open checks for DadosProcessar follow, all returning Allowed.
	/// </summary>
	public class DadosProcessarUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosProcessarInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosProcessarDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosProcessarQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// Automatic Update check for DadosProcessar, keyed by typeof(DadosProcessar).FullName.
	/// </summary>
	public class DadosProcessarUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, typeof(DadosProcessar).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Passing null here routes the check to ServiceHelper.GetHttpHeaders(), because the
			// context given to IsAuthorized is null as well.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Insert check for DadosProcessar.
	/// </summary>
	public class DadosProcessarInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, typeof(DadosProcessar).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Delete check for DadosProcessar.
	/// </summary>
	public class DadosProcessarDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, typeof(DadosProcessar).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Query check for DadosProcessar.
	/// </summary>
	public class DadosProcessarQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, typeof(DadosProcessar).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Open checks for DadosProcesso follow, all returning Allowed.
	/// </summary>
	public class DadosProcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosProcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosProcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosProcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// Automatic Update check for DadosProcesso, keyed by typeof(DadosProcesso).FullName.
	/// </summary>
	public class DadosProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, typeof(DadosProcesso).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// The stored service stays on this instance after the call, so a later pipeline check
			// on the same instance reuses it.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Insert check for DadosProcesso.
	/// </summary>
	public class DadosProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, typeof(DadosProcesso).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Delete check for DadosProcesso.
	/// </summary>
	public class DadosProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, typeof(DadosProcesso).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Automatic Query check for DadosProcesso.
	/// </summary>
	public class DadosProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, typeof(DadosProcesso).FullName, domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Open checks for DadosRetornoAtivacao follow. This entity has only open checks here, with no
	/// automatic variant, so all four operations return Allowed.
	/// </summary>
	public class DadosRetornoAtivacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosRetornoAtivacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	public class DadosRetornoAtivacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// Open Query check for DadosRetornoAtivacao. It returns Allowed regardless of the caller.
	/// </summary>
	public class DadosRetornoAtivacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Caso o usuário não possua acesso a operação dessa entidade, altere o retorno do método para AuthorizationResult.Deny. 
			return AuthorizationResult.Allowed;
		}
	}

}
