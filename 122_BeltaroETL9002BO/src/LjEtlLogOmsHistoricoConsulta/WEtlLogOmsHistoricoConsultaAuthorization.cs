namespace Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que concentra todas as regras de atualização da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are ignored, so every update of
            // WEtlLogOmsHistoricoConsulta is allowed. The permission check is in the Auto variant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de inserção da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every insert of WEtlLogOmsHistoricoConsulta is allowed without reading headers or
            // the caller.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de exclusão da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every delete of WEtlLogOmsHistoricoConsulta is allowed without reading headers or
            // the caller.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de consulta da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every query of WEtlLogOmsHistoricoConsulta is allowed without reading headers or the
            // caller.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de atualização da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This is typed as LjEtlLogOmsHistoricoConsultaDomainService, the same service the
        /// LogOmsHistoricoConsulta rules use, and its Headers feed the check. It is used when no
        /// authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Busca o domainService da requisição atual quando há contexto; sem contexto,
            // usa o valor informado em Authorize.
            LjEtlLogOmsHistoricoConsultaDomainService domainService = this._domainService;
            if (authorizationContext != null)
            {
                // Traz objeto de contexto referente a requisição do cliente.
                domainService = authorizationContext.GetService(typeof(LjEtlLogOmsHistoricoConsultaDomainService)) as LjEtlLogOmsHistoricoConsultaDomainService;
            }

            // Cria a classe que será utilizada para cada atributo particular de cada metodo,
            // buscando Intenção e utilizando em cada operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.WEtlLogOmsHistoricoConsulta",
                                                          domainService == null ?
                                                                ServiceHelper.GetHttpHeaders() :
                                                                domainService.Headers);
        }

        /// <summary>
        /// Autoriza a operação.
        /// </summary>
        /// <param name="domainService">Service referente a requisição feita pelo cliente.</param>
        /// <returns>Retorna se o processo autorizado ou não.</returns>
        public AuthorizationResult Authorize(LjEtlLogOmsHistoricoConsultaDomainService domainService = null)
        {
            // Assign before IsAuthorized, which reads this field. Null resets it so the headers
            // come from ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;
            // No context is given, so no lookup happens. The Update permission is checked under
            // the WEtlLogOmsHistoricoConsulta entity name, which is the only difference from the
            // LogOmsHistoricoConsulta rule.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de inserção da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service given to Authorize, whose Headers feed the insert check. It is
        /// used when no authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Busca o domainService da requisição atual quando há contexto; sem contexto,
            // usa o valor informado em Authorize.
            LjEtlLogOmsHistoricoConsultaDomainService domainService = this._domainService;
            if (authorizationContext != null)
            {
                // Traz objeto de contexto referente a requisição do cliente.
                domainService = authorizationContext.GetService(typeof(LjEtlLogOmsHistoricoConsultaDomainService)) as LjEtlLogOmsHistoricoConsultaDomainService;
            }

            // Cria a classe que será utilizada para cada atributo particular de cada metodo,
            // buscando Intenção e utilizando em cada operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.WEtlLogOmsHistoricoConsulta",
                                                          domainService == null ?
                                                                ServiceHelper.GetHttpHeaders() :
                                                                domainService.Headers);
        }

        /// <summary>
        /// Autoriza a operação.
        /// </summary>
        /// <param name="domainService">Service referente a requisição feita pelo cliente.</param>
        /// <returns>Retorna se o processo autorizado ou não.</returns>
        public AuthorizationResult Authorize(LjEtlLogOmsHistoricoConsultaDomainService domainService = null)
        {
            // This must come before the call below. A null argument clears the field, so the
            // current HTTP request headers are used.
            this._domainService = domainService;
            // The principal is unused. The Insert permission is checked against the
            // WEtlLogOmsHistoricoConsulta entity name with the selected headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de exclusão da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service given to Authorize, whose Headers feed the delete check. It is
        /// used when no authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Busca o domainService da requisição atual quando há contexto; sem contexto,
            // usa o valor informado em Authorize.
            LjEtlLogOmsHistoricoConsultaDomainService domainService = this._domainService;
            if (authorizationContext != null)
            {
                // Traz objeto de contexto referente a requisição do cliente.
                domainService = authorizationContext.GetService(typeof(LjEtlLogOmsHistoricoConsultaDomainService)) as LjEtlLogOmsHistoricoConsultaDomainService;
            }

            // Cria a classe que será utilizada para cada atributo particular de cada metodo,
            // buscando Intenção e utilizando em cada operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.WEtlLogOmsHistoricoConsulta",
                                                          domainService == null ?
                                                                ServiceHelper.GetHttpHeaders() :
                                                                domainService.Headers);
        }

        /// <summary>
        /// Autoriza a operação.
        /// </summary>
        /// <param name="domainService">Service referente a requisição feita pelo cliente.</param>
        /// <returns>Retorna se o processo autorizado ou não.</returns>
        public AuthorizationResult Authorize(LjEtlLogOmsHistoricoConsultaDomainService domainService = null)
        {
            // Set the field first, because IsAuthorized reads it. Null makes the check fall back
            // to ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;
            // The null context skips the service lookup. The Delete type, the
            // WEtlLogOmsHistoricoConsulta name and the headers decide the result.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de consulta da entidade WEtlLogOmsHistoricoConsulta.
    /// </summary>
    public class WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service given to Authorize, whose Headers feed the query check. It is
        /// used when no authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade WEtlLogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Busca o domainService da requisição atual quando há contexto; sem contexto,
            // usa o valor informado em Authorize.
            LjEtlLogOmsHistoricoConsultaDomainService domainService = this._domainService;
            if (authorizationContext != null)
            {
                // Traz objeto de contexto referente a requisição do cliente.
                domainService = authorizationContext.GetService(typeof(LjEtlLogOmsHistoricoConsultaDomainService)) as LjEtlLogOmsHistoricoConsultaDomainService;
            }

            // Cria a classe que será utilizada para cada atributo particular de cada metodo,
            // buscando Intenção e utilizando em cada operação.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.WEtlLogOmsHistoricoConsulta",
                                                          domainService == null ?
                                                                ServiceHelper.GetHttpHeaders() :
                                                                domainService.Headers);
        }

        /// <summary>
        /// Autoriza a operação.
        /// </summary>
        /// <param name="domainService">Service referente a requisição feita pelo cliente.</param>
        /// <returns>Retorna se o processo autorizado ou não.</returns>
        public AuthorizationResult Authorize(LjEtlLogOmsHistoricoConsultaDomainService domainService = null)
        {
            // Must precede the call below, which reads this field. Passing null drops any earlier
            // service so the HTTP request headers are used.
            this._domainService = domainService;
            // No context is given, so the Query permission for WEtlLogOmsHistoricoConsulta is
            // checked with the service's headers, or with the HTTP headers when none is set.
            return this.IsAuthorized(null, null);
        }
    }
}
