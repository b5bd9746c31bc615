using System.Web;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    /// <summary>
    /// Classe de autorização customizada para o método: UpdateLjFidelidadePrograma
    /// </summary>
    public class LjFidelidadeProgramaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {

        /// <summary>
        /// Método que controla a autorização do método de atualização
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns>Resultado da validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Every update is allowed here with no permission check; the Auto variant validates
            // change rights.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: AddLjFidelidadePrograma
    /// </summary>
    public class LjFidelidadeProgramaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
    /// Classe de autorização customizada para o método: RemoveLjFidelidadePrograma
    /// </summary>
    public class LjFidelidadeProgramaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
    public class LjFidelidadeProgramaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
    /// Classe de autorização customizada para o método: UpdateLjFidelidadePrograma
    /// </summary>
    public class LjFidelidadeProgramaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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


            // Update permission is validated for the "Beltaro.ETL9001.BO" module, with headers
            // from the domain service or else the HTTP request.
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
            // A null context skips the lookup, so only the stored service or the HTTP headers
            // decide.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: AddLjFidelidadePrograma
    /// </summary>
    public class LjFidelidadeProgramaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
            // from the domain service or the HTTP request.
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
            // With null arguments the result comes from the stored service or the HTTP headers
            // only.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: RemoveLjFidelidadePrograma
    /// </summary>
    public class LjFidelidadeProgramaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLjFidelidadeProgramaDomainService)) as LjEtlLjFidelidadeProgramaDomainService;


            // Exclusion permission is validated for the "Beltaro.ETL9001.BO" module, falling back
            // to HTTP headers when no domain service is known.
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
            // A null context skips the lookup, so only the stored service or the HTTP headers are
            // used.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada para o método: RepositorioQuery
    /// </summary>
    public class LjFidelidadeProgramaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
            // the domain service or else the HTTP request.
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
