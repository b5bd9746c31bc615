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
        /// Held across calls, so once a service is set it is reused by later checks on this same
        /// attribute instance until Authorize replaces it.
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
            // The context is searched only when no service is held yet. A null context, as passed
            // by Authorize, leaves the field null.
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlUnidadesFederacaoIcmsDomainService)) as LjEtlUnidadesFederacaoIcmsDomainService;
            }
            // Query maps to READ. Headers come from the domain service when one was found,
            // otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly without an authorization context. Passing null clears
        /// any cached service, so the check falls back to the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlUnidadesFederacaoIcmsDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
