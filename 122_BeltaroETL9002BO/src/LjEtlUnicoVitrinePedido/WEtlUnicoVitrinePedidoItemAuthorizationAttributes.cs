using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemUpdate_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoItemUpdate_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom item update. No permission lookup is made.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemInsert_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoItemInsert_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom item insert, ignoring the principal and context.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemDelete_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoItemDelete_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom item delete.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemQuery_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoItemQuery_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom item query, without any header-based check.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemUpdate
	/// </summary>
	public class WEtlUnicoVitrinePedidoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoItemUpdate
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                domainService = authorizationContext?.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // The item update is checked as Update on the WEtlUnicoVitrinePedido resource name,
            // the same name the order attributes use.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoItemUpdate inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // A null argument clears the held service, so the HTTP headers are used.
            _domainService = domainService;

            // The null principal and context leave the held service or the HTTP headers as the
            // only source of headers.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemInsert
	/// </summary>
	public class WEtlUnicoVitrinePedidoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoItemInsert
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The "as" cast gives null for a missing or mismatched service, and the check then
                // falls back to the HTTP headers.
                domainService = authorizationContext?.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // The item insert is checked as Insert on the WEtlUnicoVitrinePedido resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoItemInsert inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // This replaces any previously held service, including with null.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemDelete
	/// </summary>
	public class WEtlUnicoVitrinePedidoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoItemDelete
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                domainService = authorizationContext?.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // The item delete is checked as Delete on the WEtlUnicoVitrinePedido resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoItemDelete inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // A null argument here routes the check to ServiceHelper.GetHttpHeaders.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoItemQuery
    /// </summary>
    public class WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlUnicoVitrinePedidoDomainService _domainService;
		
		/// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoItemQuery
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The null-conditional operator covers the null context that Authorize passes.
				domainService = authorizationContext?.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
			}

			// The item query maps to AuthorizationType.Query on the WEtlUnicoVitrinePedido
			// resource name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoItemQuery inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
		/// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
		{
			// This overwrites the stored service before the check, so the caller decides which
			// headers are sent.
			_domainService = domainService;

			return IsAuthorized(null, null);
        }
    }
}
