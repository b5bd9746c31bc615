using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    /// <summary>
    /// Classe de autorizacao customizada gerada  automaticamente para operacao de Update com base nos perfis cujo domínio e entidade já estão configurados 
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region DS
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlProdutosTamanhosDomainService _domainService;
        #endregion

        #region Methods

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido</summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Uses the headers of the resolved domain service, or the current HTTP request's
            // headers when there is no service. The profile is checked for the Update right under
            // the domain "Beltaro.ETL9001.BO".
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Assigned even when null. A service stored by an earlier call is therefore discarded,
            // and the check falls back to the HTTP headers.
            _domainService = domainService;

            // No principal or context is passed, so the result depends only on the headers chosen
            // in IsAuthorized.
            return this.IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Classe de autorizacao customizada gerada  automaticamente para operacao de Insert com base nos perfis cujo domínio e entidade já estão configurados 
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region DS
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlProdutosTamanhosDomainService _domainService;
        #endregion

        #region Methods

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido</summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Checks the Insert right under the "Beltaro.ETL9001.BO" domain, using the service
            // headers or else the HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Always replaces any service stored by an earlier call, even with null.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Classe de autorizacao customizada gerada  automaticamente para operacao de Delete com base nos perfis cujo domínio e entidade já estão configurados 
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region DS
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlProdutosTamanhosDomainService _domainService;
        #endregion

        #region Methods

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido</summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Checks the Delete right under the "Beltaro.ETL9001.BO" domain, using the service
            // headers or else the HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Always replaces any service stored by an earlier call, even with null.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Classe de autorizacao customizada gerada  automaticamente para operacaode Query com base nos perfis cujo domínio e entidade já estão configurados 
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region DS
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlProdutosTamanhosDomainService _domainService;
        #endregion



        #region Métodos

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// </summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Checks the Query right under the "Beltaro.ETL9001.BO" domain, using the same header
            // fallback as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Always replaces any service stored by an earlier call, even with null.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        #endregion Métodos
    }
}
