using System.Web;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    /// <summary>
    /// Classe de autorização customizada para o método: RepositorioQuery
    /// </summary>
    public class LjEtlRepositorioQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlLjFidelidadeProgramaDomainService)) as LjEtlLjFidelidadeProgramaDomainService;


            // Query permission is checked for the "Beltaro.ETL9001.BO" module, reading headers
            // from the domain service when one is known and otherwise from the HTTP request.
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
            // The given service overwrites any earlier one, and passing null clears it so the
            // check falls back to the HTTP headers.
            _domainService = domainService;
            // Principal and context are passed as null, so only the stored service or the HTTP
            // headers decide the result.
            return IsAuthorized(null, null);
        }
    }
}
