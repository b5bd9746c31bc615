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
    public class PropClientesVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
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

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClientesVarejoDomainService)) as LjEtlClientesVarejoDomainService : null;
            }
            // Validates Insert against the rules stored for this entity name, which must match the
            // key. Headers come from the domain service, or else from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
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
            // Replaces the stored service; null resets it, so the header fallback applies.
            _domainService = domainService;
            // Null principal and context are acceptable here, because the check uses only the
            // headers.
            return IsAuthorized(null, null);
        }
    }
}
