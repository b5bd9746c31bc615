using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoUpdate_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoUpdate_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom order update. No permission service is consulted.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoInsert_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoInsert_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom order insert, regardless of the user or the request.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoDelete_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoDelete_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom order delete. The principal and context are not read.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoQuery_Custom 
    /// </summary>
    public class WEtlUnicoVitrinePedidoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Autoriza o método WEtlUnicoVitrinePedidoQuery_Custom
		/// </summary>
		/// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the custom order query, without any header-based check.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoUpdate
	/// </summary>
	public class WEtlUnicoVitrinePedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds the domain service given to Authorize, whose headers are passed to the permission
        /// check when no authorization context is given.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoUpdate
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (authorizationContext != null)
            {
                // The context of the current request is consulted on every call. Without a
                // context, the service given to Authorize is used.
                domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // Update permission is checked on the WEtlUnicoVitrinePedido resource name. Without a
            // domain service, the HTTP headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoUpdate inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // A null argument clears any service held from a previous call.
            _domainService = domainService;

            // The principal and context are null here, so only the held service or the HTTP
            // headers identify the caller.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoInsert
	/// </summary>
	public class WEtlUnicoVitrinePedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds the domain service given to Authorize for the insert check, used when no
        /// authorization context is given.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoInsert
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (authorizationContext != null)
            {
                // The context of the current request is consulted on every call. Without a
                // context, the service given to Authorize is used.
                domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // Insert permission is checked on the WEtlUnicoVitrinePedido resource name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoInsert inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // This replaces the stored service, including with null.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoDelete
	/// </summary>
	public class WEtlUnicoVitrinePedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds the domain service given to Authorize for the delete check.
        /// </summary>
        private LjEtlUnicoVitrinePedidoDomainService _domainService;

        /// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoDelete
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (authorizationContext != null)
            {
                // The context of the current request is consulted on every call. Without a
                // context, the service given to Authorize is used.
                domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
            }

            // Delete permission is checked on the WEtlUnicoVitrinePedido resource name. The source
            // of the headers depends on whether a service is found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoDelete inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
        {
            // A null argument makes the check fall back to ServiceHelper.GetHttpHeaders.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Atributo de autorização para o metodo WEtlUnicoVitrinePedidoQuery
    /// </summary>
    public class WEtlUnicoVitrinePedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Holds the domain service given to Authorize for the query check.
		/// </summary>
		private LjEtlUnicoVitrinePedidoDomainService _domainService;
		
		/// <summary>
        /// Autoriza o método WEtlUnicoVitrinePedidoQuery
        /// </summary>
        /// <param name="principal">Objeto com as informações a respeito do usuário</param>
        /// <param name="authorizationContext">Contexto da solicitação</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (authorizationContext != null)
			{
				// The context of the current request is consulted on every call. Without a
				// context, as Authorize passes, the service given to Authorize is used.
				domainService = authorizationContext.GetService(typeof(LjEtlUnicoVitrinePedidoDomainService)) as LjEtlUnicoVitrinePedidoDomainService;
			}

			// A query maps to AuthorizationType.Query on the WEtlUnicoVitrinePedido resource
			// name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido.WEtlUnicoVitrinePedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Rotina que realiza a autorização do método WEtlUnicoVitrinePedidoQuery inserida no código gerado anteriormente. 
        /// </summary>
        /// <param name="domainService"> instancia do domain service atual</param>
        /// <returns>AuthorizationResult.Allowed caso o método seja autorizado, instância de AuthorizationResult contendo uma mensagem com o motivo da falha caso contrário</returns>
        public AuthorizationResult Authorize(LjEtlUnicoVitrinePedidoDomainService domainService = null)
		{
			// This overwrites the stored service before each direct check.
			_domainService = domainService;

			return IsAuthorized(null, null);
        }
    }
}
