namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacaoIcms
{
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Autorização customizada para métodos Query
    /// </summary>
    public class UnidadesFederacaoIcmsQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlUnidadesFederacaoIcmsDomainService _domainService;

        /// <summary>
        /// Função que analisa a autorização da domainServiceFunction chamada.
        /// </summary>
        /// <param name="principal">Parâmetro que representa o principal.</param>
        /// <param name="authorizationContext">O contexto que contém informações da autorização.</param>
        /// <returns>Retorna o resultado (Authorized) quando o acesso ao Query é autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUnidadesFederacaoIcmsDomainService)) as LjEtlUnidadesFederacaoIcmsDomainService;
            }
            // Query maps to READ. Headers come from the domain service when one was found,
            // otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly without an authorization context. Passing null clears
        /// any stored service, so the check falls back to the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlUnidadesFederacaoIcmsDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
