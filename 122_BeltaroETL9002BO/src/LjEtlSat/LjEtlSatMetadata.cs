namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.POS9502.EDM;

	/// <summary>
	/// Always allows. The real check for this operation is in the matching Auto attribute.
	/// </summary>
	public class LojaCfSatUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Authorizes updates against the resource name passed to ValidateAuthorization, using the
	/// request headers.
	/// </summary>
	public class LojaCfSatUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSat 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				// Without an authorization context, or when the context cannot supply the service,
				// the service stays null.
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// With no service available, headers are read from the current HTTP request instead of
			// the service's Headers.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Overwrites any cached service. Passing null makes IsAuthorized try the context,
			// which is null here, so the headers fallback applies.
			this._domainService = domainService;
			// Both arguments are null, so the result depends only on the service or the HTTP
			// headers, never on a principal.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert variant. It differs from the update attribute only in the authorization type it
	/// passes.
	/// </summary>
	public class LojaCfSatInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSat 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Replaces the cached service for this and later calls on the same instance.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete variant. The flow is the same as the update attribute.
	/// </summary>
	public class LojaCfSatDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSat 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Replaces the cached service. A null argument leads to the headers fallback.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query variant. The flow is the same as the update attribute.
	/// </summary>
	public class LojaCfSatQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSat 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Replaces the cached service for this and later calls on the same instance.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}




	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks LojaCfSatImposto updates using the resource name given below, which is the LojaCfSat
	/// one.
	/// </summary>
	public class LojaCfSatImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatImposto 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// The resource string passed here decides which permission is checked.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Called directly by UpdateLojaCfSatImposto, which passes its own service so the
			// headers come from it.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checks LojaCfSatImposto inserts using the LojaCfSat resource name.
	/// </summary>
	public class LojaCfSatImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatImposto 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Called directly by InsertLojaCfSatImposto, which passes its own service.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checks LojaCfSatImposto deletes using the LojaCfSat resource name.
	/// </summary>
	public class LojaCfSatImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatImposto 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Called directly by DeleteLojaCfSatImposto, which passes its own service.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checks LojaCfSatImposto queries using the LojaCfSat resource name.
	/// </summary>
	public class LojaCfSatImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatImposto 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Replaces the cached service. A null argument leads to the headers fallback.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}




	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always allows. The Auto attribute does the check.
	/// </summary>
	public class LojaCfSatItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks LojaCfSatItem updates using the LojaCfSat resource name.
	/// </summary>
	public class LojaCfSatItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatItem 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Replaces the cached service for this and later calls on the same instance.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checks LojaCfSatItem inserts using the LojaCfSat resource name.
	/// </summary>
	public class LojaCfSatItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatItem 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Replaces the cached service for this and later calls on the same instance.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checks LojaCfSatItem deletes using the LojaCfSat resource name.
	/// </summary>
	public class LojaCfSatItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatItem 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Called directly by DeleteLojaCfSatItem, which passes its own service.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Checks LojaCfSatItem queries using the LojaCfSat resource name.
	/// </summary>
	public class LojaCfSatItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Serviço utilizado para validar o request de entrada.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		/// <summary>
		/// O método IsAuthorized sobrescreve o padrão do DomainService para permitir a criação da
		/// regra de segurança para LojaCfSatItem 
		/// </summary>
		/// <param name="principal">
		/// The user which will be authorized. If there's no authentication, it will be null.
		/// </param>
		/// <param name="authorizationContext">
		/// Indicates the context in which the authorization has been started.
		/// Can be null if not started by the DomainService
		/// </param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService))) as LjEtlSatDomainService;
			}

			// Falls back to the HTTP headers when no service was resolved.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlSat.LojaCfSat", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Public acces to autorization method on WCF call
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>The result of autorization</returns>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			// Replaces the cached service. A null argument leads to the headers fallback.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
