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
    public class PropClientesVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Checks Delete for the entity name the central rules are keyed on. Headers come from
            // the domain service if present, otherwise from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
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
            // Overwrites the stored service; passing null makes the check use the HTTP headers.
            _domainService = domainService;
            // Principal and context are unused once the field is decided, so null is passed for
            // both.
            return IsAuthorized(null, null);
        }
    }
}
