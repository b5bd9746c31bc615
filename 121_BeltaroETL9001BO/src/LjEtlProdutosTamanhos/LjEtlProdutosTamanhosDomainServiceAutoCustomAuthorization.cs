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
        /// Kept on the attribute instance between calls. Authorize overwrites it every time, while
        /// IsAuthorized fills it only when it is still null.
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
            // Through the framework, the service comes from the authorization context. When it is
            // called through Authorize, the context is null, so the field set by Authorize is
            // kept, and it may itself be null.
            if (_domainService == null)
                _domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Uses the headers of the resolved domain service, or the current HTTP request's
            // headers when there is no service. The profile is checked for the Update right under
            // the domain "Beltaro.ETL9001.BO".
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Assigned even when null. A service cached by an earlier call is therefore discarded,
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
        /// Follows the same caching rule as the Update attribute: Authorize replaces the field, and
        /// IsAuthorized fills it only while it is null.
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
            // With a null context, as when called from Authorize, the field is left as Authorize
            // set it.
            if (_domainService == null)
                _domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Checks the Insert right under the "Beltaro.ETL9001.BO" domain, using the service
            // headers or else the HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.ETL9001.BO", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Always replaces any service cached by an earlier call, even with null.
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
        /// Follows the same caching rule as the Update attribute.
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
            // With a null context, as when called from Authorize, the field is left as Authorize
            // set it.
            if (_domainService == null)
                _domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Checks the Delete right under the "Beltaro.ETL9001.BO" domain, using the service
            // headers or else the HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.ETL9001.BO", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Always replaces any service cached by an earlier call, even with null.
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
        /// Follows the same caching rule as the other automatic attributes. This class is not
        /// applied to any operation in the service shown here.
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
            // With a null context, the field is left as Authorize set it.
            if (_domainService == null)
                _domainService = authorizationContext != null
                   ? authorizationContext.GetService(typeof(LjEtlProdutosTamanhosDomainService)) as LjEtlProdutosTamanhosDomainService
                   : null;
                        
            // Checks the Query right under the "Beltaro.ETL9001.BO" domain, using the same header
            // fallback as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que e invocado na verificação de autorização
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// <param name="domainService">Domain Service de invocação</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosTamanhosDomainService domainService = null)
        {
            // Always replaces any service cached by an earlier call, even with null.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        #endregion Métodos
    }
}
