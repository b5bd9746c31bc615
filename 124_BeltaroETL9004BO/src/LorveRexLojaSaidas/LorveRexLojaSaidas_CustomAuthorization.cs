using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaSaidas
{
    #region Comandos para o domain service 'LorveRexLojaSaidasDomainService'
    /// <summary>
    /// Comando para autorização do usuário para o método 'UpdateLojaSaidas'.
    /// </summary>
	public class LojaSaidasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'UpdateLojaSaidas'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// No rule is applied, and every caller is allowed to update LojaSaidas. Any
			// restriction has to be added here, or the Auto variant has to be used instead.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'InsertLojaSaidas'.
    /// </summary>
	public class LojaSaidasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'InsertLojaSaidas'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Every caller is allowed to insert LojaSaidas, whatever principal or context is
			// passed in.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'DeleteLojaSaidas'.
    /// </summary>
	public class LojaSaidasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'DeleteLojaSaidas'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Every caller is allowed to delete LojaSaidas. Nothing here looks at the user or the
			// request.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'GetLojaSaidas'.
    /// </summary>
	public class LojaSaidasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'GetLojaSaidas'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Every caller is allowed to query LojaSaidas. Nothing here looks at the user or the
			// request.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'UpdateLojaSaidas'.
    /// </summary>
	public class LojaSaidasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// This field is set by Authorize. It decides which headers are sent to the permission
		/// check when IsAuthorized gets no context.
		/// </summary>
		private LorveRexLojaSaidasDomainService _domainService;

		/// <summary>
		/// Implementação das regras de autorização para o método 'UpdateLojaSaidas'.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service is taken from the context of each call. Only a null context, as passed
			// by Authorize, uses the service given to Authorize.
			LorveRexLojaSaidasDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				// GetService is asked on every call that has a context, so no service from an
				// earlier call is reused.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
			}

			// Headers come from the domain service when one is known, and otherwise from
			// ServiceHelper.GetHttpHeaders(). A direct Authorize() call with no service therefore
			// still checks the user of the current request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Valida a autorizacao do usuario logado no contexto do sistema
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
		{
			// The field is overwritten, not merged. Passing null clears any service cached by an
			// earlier call, so the next IsAuthorized call takes it from the context again or uses
			// the request headers.
			this._domainService = domainService;
			// Principal and context are passed as null on purpose. The rule only looks at the
			// cached service or the request headers, never at the principal.
			return this.IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'InsertLojaSaidas'.
    /// </summary>
	public class LojaSaidasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LorveRexLojaSaidasDomainService _domainService;

		/// <summary>
		/// Implementação das regras de autorização para o método 'InsertLojaSaidas'.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			LorveRexLojaSaidasDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
			}

			// This is an Insert check. The key string and the header choice are the same as in the
			// Update and Delete variants of LojaSaidas.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Valida a autorizacao do usuario logado no contexto do sistema
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'DeleteLojaSaidas'.
    /// </summary>
	public class LojaSaidasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LorveRexLojaSaidasDomainService _domainService;

		/// <summary>
		/// Implementação das regras de autorização para o método 'DeleteLojaSaidas'.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			LorveRexLojaSaidasDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
			}

			// This is a Delete check against the same LojaSaidas key used by the Update, Insert
			// and Retrieve attributes. Only the AuthorizationType differs between the four.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Valida a autorizacao do usuario logado no contexto do sistema
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'GetLojaSaidas'.
    /// </summary>
	public class LojaSaidasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LorveRexLojaSaidasDomainService _domainService;

		/// <summary>
		/// Implementação das regras de autorização para o método 'GetLojaSaidas'.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			LorveRexLojaSaidasDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
			}

			// Query maps to AuthorizationType.Retrieve, not to a type named Query. The entity key
			// is the full type name of LojaSaidas, so it must change if that class is renamed or
			// moved.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Retrieve, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Valida a autorizacao do usuario logado no contexto do sistema
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }
    #endregion
    #region Comandos para o domain service 'LorveRexLojaSaidasDomainService'
    #region Comandos para a entidade 'LojaSaidasOrigem'
    /// <summary>
    /// Comando para autorização do usuário para o método 'UpdateLojaSaidasOrigem'.
    /// </summary>
	public class LojaSaidasOrigemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'UpdateLojaSaidasOrigem'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Every caller is allowed to update LojaSaidasOrigem, whatever the permission service
			// would say for that key.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'InsertLojaSaidasOrigem'.
    /// </summary>
	public class LojaSaidasOrigemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'InsertLojaSaidasOrigem'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Every caller is allowed to insert LojaSaidasOrigem. Nothing here looks at the user
			// or the request.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'DeleteLojaSaidasOrigem'.
    /// </summary>
	public class LojaSaidasOrigemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'DeleteLojaSaidasOrigem'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Every caller is allowed to delete LojaSaidasOrigem. Nothing here looks at the user
			// or the request.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'GetLojaSaidasOrigem'.
    /// </summary>
	public class LojaSaidasOrigemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Implementação das regras de autorização para o método 'GetLojaSaidasOrigem'. A implementação padrão retorna allowed como verdadeiro.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Every caller is allowed to query LojaSaidasOrigem. Nothing here looks at the user or
			// the request.
			return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'UpdateLojaSaidasOrigem'.
    /// </summary>
	public class LojaSaidasOrigemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LorveRexLojaSaidasDomainService _domainService;

		/// <summary>
		/// Implementação das regras de autorização para o método 'UpdateLojaSaidasOrigem'.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			LorveRexLojaSaidasDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				// The service type looked up is the LojaSaidas domain service. Origin records have
				// no domain service of their own here.
				domainService = authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
			}

			// The key here is LojaSaidasOrigem, not LojaSaidas. Permissions for origin records are
			// asked for separately from those for the outbound records, even though both use
			// LorveRexLojaSaidasDomainService.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidasOrigem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Valida a autorizacao do usuario logado no contexto do sistema
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
		{
			// Same rule as the LojaSaidas attributes. Null clears the cached service, and the call
			// below then falls back to the request headers.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'InsertLojaSaidasOrigem'.
    /// </summary>
	public class LojaSaidasOrigemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LorveRexLojaSaidasDomainService _domainService;

		/// <summary>
		/// Implementação das regras de autorização para o método 'InsertLojaSaidasOrigem'.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			LorveRexLojaSaidasDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
			}

			// This is an Insert check on the LojaSaidasOrigem key. The headers are picked the same
			// way as in the other Auto attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidasOrigem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Valida a autorizacao do usuario logado no contexto do sistema
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Comando para autorização do usuário para o método 'DeleteLojaSaidasOrigem'.
    /// </summary>
	public class LojaSaidasOrigemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LorveRexLojaSaidasDomainService _domainService;

		/// <summary>
		/// Implementação das regras de autorização para o método 'DeleteLojaSaidasOrigem'.
		/// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			LorveRexLojaSaidasDomainService domainService = this._domainService;
			if (authorizationContext != null)
			{
				domainService = authorizationContext.GetService(typeof(LorveRexLojaSaidasDomainService)) as LorveRexLojaSaidasDomainService;
			}

			// This is a Delete check on the LojaSaidasOrigem key. It is reached through the same
			// service or request-header path.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaSaidas.LojaSaidasOrigem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Valida a autorizacao do usuario logado no contexto do sistema
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaSaidasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }
    #endregion
    #endregion
}
