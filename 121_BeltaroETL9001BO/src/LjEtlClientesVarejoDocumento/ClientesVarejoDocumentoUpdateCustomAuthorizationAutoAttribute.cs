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
    public class ClientesVarejoDocumentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached on the attribute instance. Later calls reuse it and no longer consult the context
        /// passed to them.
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

            // A service already cached, from Authorize or an earlier call, takes precedence over
            // the current context.
            if (_domainService == null)
            {
                // A null context, or one lacking the document domain service, leaves the field
                // null, so the HTTP-header fallback is used.
                _domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClientesVarejoDocumentoDomainService)) as LjEtlClientesVarejoDocumentoDomainService : null;
            }
            // Validates Update against rules keyed by this exact entity name. Headers come from
            // the domain service when available, otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            // Overwrites the cache; a null argument resets it, making the check read the HTTP
            // headers.
            _domainService = domainService;
            // Null principal and context are fine, since only the cached service and headers are
            // read.
            return IsAuthorized(null, null);
        }
    }
}
