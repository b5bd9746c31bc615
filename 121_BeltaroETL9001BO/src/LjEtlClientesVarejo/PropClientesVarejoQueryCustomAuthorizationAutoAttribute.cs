using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9001.BO.LjEtlClientesVarejo;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    /// <summary>
    /// Classe de autorização Auto da entidade ClientesVarejo.
    /// </summary>
    public class PropClientesVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stays set across calls on this instance, so a later context cannot replace it.
        /// </summary>
        private LjEtlClientesVarejoDomainService _domainService;

        /// <summary>
        /// Este método será chamado quando um campo da classe cliente tenha este atributo.
        /// </summary>
        /// <param name="principal">O principal que contêm o nome de usuário e a identidade.</param>
        /// <param name="authorizationContext">O contexto de autorização.</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // The lookup runs only while nothing is cached. A service given to Authorize takes
            // precedence.
            if (_domainService == null)
            {
                // Without a context, or without this service type in it, the field remains null
                // and the header fallback is chosen.
                _domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClientesVarejoDomainService)) as LjEtlClientesVarejoDomainService : null;
            }
            // Checks Query access for the named entity, which must match the rule key. Headers
            // come from the domain service when known, else from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Este método irá validar a regra de autorização Auto da entidade ClientesVarejo.
        /// Este método deverá ser acessado em POCOs custons.
        /// Os POCO’s costons ocorrem quando se altera a assinatura de um método de serviço de domínio.
        /// </summary>
        /// <param name="domainService">Serviço de domínio.</param>
        /// <returns>Resultado da autorização.</returns>
        public AuthorizationResult Authorize(LjEtlClientesVarejoDomainService domainService = null)
        {
            // Replaces any cached service; null forces the HTTP-header path.
            _domainService = domainService;
            // Nulls are passed because IsAuthorized reads only the cached service and the headers.
            return IsAuthorized(null, null);
        }
    }
}
