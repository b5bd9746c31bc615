namespace Beltaro.ETL9001.BO.LjEtlClienteVarBloq
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.SqlClient;
    using System.Data.Linq.SqlClient;
    using Beltaro.Tools; 
    using Beltaro.Business.Tools; 
    /// <summary>
    /// Atributo de autorizao automatico dos mtodos.
    /// </summary>
    public class ClienteVarBloqDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Varivel do domain service para efetuar o cache.
        /// </summary>
        private LjEtlClienteVarBloqDomainService _domainService;
        /// <summary>
        /// Determines whether access to the core framework functionality of a particular principal is authorized / confirms authorization for execution on the server in customized code.
        /// </summary>
        ///
        /// <returns>
        /// true if the currently logged-on user has sufficient rights to perform the operation that operation is authorized; otherwise, false.
        /// </returns>
        /// <param name="principal">The principal being authorized.</param>
        /// <param name="authorizationContext">Provides additional context about data access or invoke operations being authorized.
        /// </param>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Keeps a service already given through Authorize. Otherwise it resolves the service
            // from the context.
            if (_domainService == null)
            {
			    // A null context leaves the field null, and the HTTP headers are used.
			    _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClienteVarBloqDomainService)) as LjEtlClienteVarBloqDomainService;
            }

            // Checks Delete rights against the module name "Beltaro.ETL9001.BO".
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary>
        /// Determina se o mtodo deve ser efetuado por tal validao.
        /// </summary>
        /// <param name="domainService">Domain service chamador do mtodo.</param>
        /// <returns>Resultado da autorizao.</returns>
		public AuthorizationResult Authorize(LjEtlClienteVarBloqDomainService domainService = null) 
        {
            // Overwrites the held service with the caller's.
            _domainService = domainService;
            // Passes null principal and context. Only the headers decide.
            return IsAuthorized(null, null);
        }        
    }
}
