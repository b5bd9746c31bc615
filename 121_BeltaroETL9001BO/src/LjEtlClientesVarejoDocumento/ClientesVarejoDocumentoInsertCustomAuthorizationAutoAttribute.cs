using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento
{
    /// <summary>
    /// Classe de autorização Auto da entidade ClientesVarejoDocumento.
    /// </summary>
    public class ClientesVarejoDocumentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Persists across calls on this instance, so the first service obtained keeps being used.
        /// </summary>
        private LjEtlClientesVarejoDocumentoDomainService _domainService;

        /// <summary>
        /// Este método será chamado quando um campo da classe cliente tenha este atributo.
        /// </summary>
        /// <param name="principal">O principal que contêm o nome de usuário e a identidade.</param>
        /// <param name="authorizationContext">O contexto de autorização.</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // The context is looked up only while nothing is cached; a service given to Authorize
            // wins.
            if (_domainService == null)
            {
                // Without a context, or without this service type in it, the field stays null and
                // the request headers are used.
                _domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClientesVarejoDocumentoDomainService)) as LjEtlClientesVarejoDocumentoDomainService : null;
            }
            // Checks Insert for the document entity; the name must match the rule key. Headers
            // come from the service when known, else from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Este método irá validar a regra de autorização Auto da entidade ClientesVarejoDocumento.
        /// Este método deverá ser acessado em POCOs custons.
        /// Os POCO’s costons ocorrem quando se altera a assinatura de um método de serviço de domínio.
        /// </summary>
        /// <param name="domainService">Serviço de domínio.</param>
        /// <returns>Resultado da autorização.</returns>
        public AuthorizationResult Authorize(LjEtlClientesVarejoDocumentoDomainService domainService = null)
        {
            // Replaces any cached service; passing null selects the HTTP-header path.
            _domainService = domainService;
            // Nulls are passed deliberately; IsAuthorized ignores principal and context once the
            // field is set.
            return IsAuthorized(null, null);
        }
    }
}
