namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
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
    public class WEtlLgpdClientesVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Definido por Authorize. O serviço obtido do contexto de uma chamada não fica guardado aqui:
        /// o framework compartilha esta instância do atributo entre requisições, então cada chamada busca o seu.
        /// </summary>
        private LjEtlClientesVarejoLgpdDomainService _domainService;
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
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
			    // A null context, or one without this service, leaves it null.
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            }

            // Checks Delete rights on the WEtlLgpdClientesVarejo entity name, with the service's
            // Headers or the request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Determina se o mtodo deve ser efetuado por tal validao.
        /// </summary>
        /// <param name="domainService">Domain service chamador do mtodo.</param>
        /// <returns>Resultado da autorizao.</returns>
		public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null) 
        {
            // Overwrites the held service with the caller's.
            _domainService = domainService;
            // Passes null principal and context. Only the headers decide.
            return IsAuthorized(null, null);
        }        
    }
}
