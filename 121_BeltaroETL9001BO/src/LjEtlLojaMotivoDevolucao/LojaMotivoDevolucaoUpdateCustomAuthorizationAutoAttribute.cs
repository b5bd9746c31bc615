using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao
{
    /// <summary>
    /// Autorização gerada automaticamente para os métodos Update para Entidade LjEtlLojaMotivoDevolucao, segue exemplo abaixo:  
    /// [LojaMotivoDevolucaoUpdateCustomAuthorizationAutoAttribute].Authorize(this);
    /// </summary>
    public class LojaMotivoDevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaMotivoDevolucaoDomainService _domainService;

        /// <summary>
        /// Função que determina se o usuário está authorizado a chamar domain services relacionado.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
            {
                // tenta obter o domainservice através do contexto
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoDevolucaoDomainService)) as LjEtlLojaMotivoDevolucaoDomainService;
            }
            // Update maps to AuthorizationType.Update. Without a domain service, the headers come
            // from the current HTTP request instead of the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Função de validação (autorizador).
        /// </summary> 
        public AuthorizationResult Authorize(LjEtlLojaMotivoDevolucaoDomainService domainService = null)
        {
            // This assigns even when the argument is null. A null clears any earlier service, so
            // the headers then come from the HTTP request.
            _domainService = domainService;
            // The principal is never read, and the null context skips the lookup, so only the
            // stored service or the request headers decide the result.
            return IsAuthorized(null, null);
        }
    }
}
