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
        /// Kept across calls on this attribute instance, so the first service found is reused
        /// afterwards.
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

            // The context is looked up only when nothing is cached yet. A service set by Authorize
            // wins over the context.
            if (_domainService == null)
            {
                // A null or non-matching context leaves the field null, so the check reads the
                // HTTP headers of the current request instead.
                _domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClientesVarejoDomainService)) as LjEtlClientesVarejoDomainService : null;
            }
            // Checks Delete for the entity name the central rules are keyed on. Headers come from
            // the domain service if present, otherwise from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            // Overwrites the cached service; passing null makes the check use the HTTP headers.
            _domainService = domainService;
            // Principal and context are unused once the field is decided, so null is passed for
            // both.
            return IsAuthorized(null, null);
        }
    }
}
