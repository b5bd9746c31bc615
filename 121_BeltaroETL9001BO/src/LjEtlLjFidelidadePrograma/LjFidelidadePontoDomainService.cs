using System.Web;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    /// <summary>
    /// Classe de autorização customizada para o método: UpdateLjFidelidadePonto
    /// </summary>
    public class LjFidelidadePontoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        /// <summary>
        /// Método que controla a autorização do método de atualização
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every update is allowed here without reading the principal or the request headers;
            // permission checks live in the Auto variant.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: AddLjFidelidadePonto
    /// </summary>
    public class LjFidelidadePontoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        /// <summary>
        /// Método que controla a autorização do método de inclusão
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every insert is allowed here with no permission check; the Auto variant validates
            // inclusion rights.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: RemoveLjFidelidadePonto
    /// </summary>
    public class LjFidelidadePontoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        /// <summary>
        /// Método que controla a autorização do método de remoção
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every delete is allowed here with no permission check; the Auto variant validates
            // exclusion rights.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: RepositorioQuery
    /// </summary>
    public class LjFidelidadePontoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        /// <summary>
        /// Método que controla a autorização do método de consulta
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every query is allowed here with no permission check; the Auto variant validates
            // query rights.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: UpdateLjFidelidadePonto
    /// </summary>
    public class LjFidelidadePontoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Armazena o ET que é utilizado na autorização customizada
        private LjEtlLjFidelidadeProgramaDomainService _domainService;

        /// <summary>
        /// Método que controla a autorização do método de atualização
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLjFidelidadeProgramaDomainService)) as LjEtlLjFidelidadeProgramaDomainService;


            // Update permission is validated for the "Beltaro.ETL9001.BO" module; without a domain
            // service the headers come from the current HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO",
           (domainService == null)? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que controla a autorização do método de atualização
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Resultado da validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjFidelidadeProgramaDomainService domainService = null)
        {
            // Replaces any stored service, so a null argument forces the HTTP header fallback.
            _domainService = domainService;
            // With a null context the lookup is skipped, so the result depends only on the stored
            // service or the HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: AddLjFidelidadePonto
    /// </summary>
    public class LjFidelidadePontoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Armazena o ET que é utilizado na autorização customizada
        private LjEtlLjFidelidadeProgramaDomainService _domainService;

        /// <summary>
        /// Método que controla a autorização do método de inclusão
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLjFidelidadeProgramaDomainService)) as LjEtlLjFidelidadeProgramaDomainService;


            // Inclusion permission is validated for the "Beltaro.ETL9001.BO" module, with headers
            // from the domain service or else from the HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO",
           (domainService == null)? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que controla a autorização do método de inclusão
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Resultado da validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjFidelidadeProgramaDomainService domainService = null)
        {
            // Replaces any stored service, so a null argument forces the HTTP header fallback.
            _domainService = domainService;
            // Passing null skips the context lookup, leaving the stored service or HTTP headers as
            // the only source.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: RemoveLjFidelidadePonto
    /// </summary>
    public class LjFidelidadePontoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Armazena o ET que é utilizado na autorização customizada
        private LjEtlLjFidelidadeProgramaDomainService _domainService;

        /// <summary>
        /// Método que controla a autorização do método de remoção
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLjFidelidadeProgramaDomainService)) as LjEtlLjFidelidadeProgramaDomainService;


            // Exclusion permission is validated for the "Beltaro.ETL9001.BO" module, using the
            // domain service headers when present and HTTP headers otherwise.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO",
           (domainService == null)? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que controla a autorização do método de remoção
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Resultado da validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjFidelidadeProgramaDomainService domainService = null)
        {
            // Replaces any stored service, so a null argument forces the HTTP header fallback.
            _domainService = domainService;
            // A null context means no lookup happens and only the stored service or HTTP headers
            // are used.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: RepositorioQuery
    /// </summary>
    public class LjFidelidadePontoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Armazena o ET que é utilizado na autorização customizada
        private LjEtlLjFidelidadeProgramaDomainService _domainService;

        /// <summary>
        /// Método que controla a autorização do método de consulta
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLjFidelidadeProgramaDomainService)) as LjEtlLjFidelidadeProgramaDomainService;


            // Query permission is validated for the "Beltaro.ETL9001.BO" module, with headers from
            // the domain service or the HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO",
           (domainService == null)? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Método que controla a autorização do método de consulta
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Resultado da validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLjFidelidadeProgramaDomainService domainService = null)
        {
            // Replaces any stored service, so a null argument forces the HTTP header fallback.
            _domainService = domainService;
            // With null arguments the check relies on the stored service or the HTTP headers
            // alone.
            return IsAuthorized(null, null);
        }
    }
}
