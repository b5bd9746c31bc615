namespace Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que concentra todas as regras de atualização da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are ignored, so every update of LogOmsHistoricoConsulta is
            // allowed for any caller. The permission check lives in the Auto variant of this
            // class.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de inserção da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every insert is allowed without looking at the principal or the request headers. Use
            // the Auto variant when the permission check is wanted.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de exclusão da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every delete is allowed regardless of caller. Nothing here reads headers or the
            // domain service.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de consulta da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every query is allowed regardless of caller. Nothing here reads headers or the
            // domain service.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de atualização da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service given to Authorize, whose Headers feed the permission check. It
        /// is used when no authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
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
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.LogOmsHistoricoConsulta",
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
            // Assign before calling IsAuthorized, because that method reads this field. Passing
            // null clears any earlier value, so the check falls back to
            // ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;
            // With a null context the lookup in IsAuthorized yields null. The headers therefore
            // come from the service passed in, or else from the current HTTP request. The
            // principal is not used.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de inserção da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service given to Authorize, whose Headers feed the insert check. It is
        /// used when no authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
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
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.LogOmsHistoricoConsulta",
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
            // This must come before the call below, which reads the field. A null argument resets
            // it, so headers are read from the current HTTP request.
            this._domainService = domainService;
            // The null context means no service lookup happens here. The result depends only on
            // the Insert type, the LogOmsHistoricoConsulta entity name and the chosen headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de exclusão da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service given to Authorize, whose Headers feed the delete check. It is
        /// used when no authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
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
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.LogOmsHistoricoConsulta",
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
            // Set the field first, because IsAuthorized takes its headers from it. Null makes the
            // check read ServiceHelper.GetHttpHeaders() instead.
            this._domainService = domainService;
            // The principal and context are passed as null. Only the Delete type, the entity name
            // and the headers decide the result.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe que concentra todas as regras de consulta da entidade LogOmsHistoricoConsulta.
    /// </summary>
    public class LogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service given to Authorize, whose Headers feed the query check. It is
        /// used when no authorization context is given.
        /// </summary>
        private LjEtlLogOmsHistoricoConsultaDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LogOmsHistoricoConsulta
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
                                                          "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.LogOmsHistoricoConsulta",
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
            // Must precede the call below, which reads this field. Passing null drops any stored
            // service, so the current HTTP headers are used.
            this._domainService = domainService;
            // The null context skips the service lookup. The Query permission is checked against
            // the LogOmsHistoricoConsulta entity name with the chosen headers.
            return this.IsAuthorized(null, null);
        }
    }
}
