using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    /// <summary>
    /// Atributo de autorização para o metodo UnicoVitrinePedidoItemQuery_Custom 
    /// </summary>
    public class UnicoVitrinePedidoItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método UnicoVitrinePedidoItemQuery_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom item query. No permission lookup is made, and the principal
            // and context are ignored.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo UnicoVitrinePedidoItemUpdate
	/// </summary>
	public class UnicoVitrinePedidoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método UnicoVitrinePedidoItemUpdate
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The null-conditional operator covers the call from Authorize, which passes a
                // null context. The "as" cast gives null when the context has no service of this
                // type, instead of throwing.
                domainService = authorizationContext?.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // Without a domain service, the headers come from ServiceHelper.GetHttpHeaders rather
            // than from the service. The update permission is checked against the
            // UnicoVitrinePedido resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método UnicoVitrinePedidoItemUpdate inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // This overwrites any domain service held from an earlier call, including with null. A
            // null here makes IsAuthorized look in the context, which is also null on this path.
            _domainService = domainService;

            // Both arguments are null, so the domain service just set, or the HTTP headers, is the
            // only source of the request's identity.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo UnicoVitrinePedidoItemInsert
	/// </summary>
	public class UnicoVitrinePedidoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método UnicoVitrinePedidoItemInsert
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
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // Insert permission is checked against the UnicoVitrinePedido resource name. With no
            // domain service, the HTTP headers are used instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método UnicoVitrinePedidoItemInsert inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // This replaces the held service on every call, so a null argument sends the check to
            // the HTTP headers.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo UnicoVitrinePedidoItemDelete
	/// </summary>
	public class UnicoVitrinePedidoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método UnicoVitrinePedidoItemDelete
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

            // Delete permission is checked on the UnicoVitrinePedido resource name. The source of
            // the headers follows whether a domain service is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método UnicoVitrinePedidoItemDelete inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // A null argument clears the held service before the check runs.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo UnicoVitrinePedidoItemQuery
    /// </summary>
    public class UnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlUnicoVitrinePedidoDomainService _domainService;
		
		/// <summary>
        /// Autoriza o método UnicoVitrinePedidoItemQuery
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
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext?.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
			}

			// A query maps to AuthorizationType.Query on the UnicoVitrinePedido resource name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.UnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método UnicoVitrinePedidoItemQuery inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
		{
			// This overwrites the stored service, so each direct call decides which headers are
			// used.
			_domainService = domainService;

			return IsAuthorized(null, null);
        }
    }
}
