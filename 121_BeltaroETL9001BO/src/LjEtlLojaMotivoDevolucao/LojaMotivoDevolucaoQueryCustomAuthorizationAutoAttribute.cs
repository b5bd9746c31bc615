using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoDevolucao
{
    /// <summary>
    /// Autorização gerada automaticamente para os métodos Query para Entidade LjEtlLojaMotivoDevolucao, segue exemplo abaixo:  
    /// [LojaMotivoDevolucaoQueryCustomAuthorizationAutoAttribute].Authorize(this);
    /// </summary>
    public class LojaMotivoDevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Kept on the attribute instance between calls, so a service found once is reused until
        /// Authorize overwrites it.
        /// </summary>
        private LjEtlLojaMotivoDevolucaoDomainService _domainService;

        /// <summary>
        /// Função que determina se o usuário está authorizado a chamar domain services relacionado.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context lookup runs only while no service is held. A null context, which
            // Authorize always passes, leaves the field as it was.
            if (_domainService == null)
            {
                // tenta obter o domainservice através do contexto
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivoDevolucaoDomainService)) as LjEtlLojaMotivoDevolucaoDomainService;
            }
            // Query maps to AuthorizationType.Query, not a type named Query. Without a domain
            // service, the headers come from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
