using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Beltaro.POS9522.EDM;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
// Esta dll deve ser incluida como referência no projeto: Beltaro.Tools.
// Entre no modo Show All Files para exibir a refência e clique na mesma para alterar a propriedade Specific Version para False.
using Beltaro.Tools;

/// <summary>
/// Functions Lp.
/// </summary>
namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    #region Authorization

    /// <summary>
    /// SOURCE: BO para Query da linha 1 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom Authorization
        /// </summary>
        private LjEtlLorsanexXmlComprasLpDomainService _domainService;

        /// <summary>
        /// IsAuthorized
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLorsanexXmlComprasLpDomainService)) as LjEtlLorsanexXmlComprasLpDomainService;
            }

            // Headers come from the domain service when one is known, otherwise from the current
            // call's HTTP request; the permission key is this full type path together with the
            // Query operation.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp.WEtlLorsanexXmlComprasLp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Autorizar. !ATENÇÃO! Será chamado apenas quando o sistema está no processo de geração do código, o efeito não será executado em tempo de execução.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasLpDomainService domainService = null)
        {
            // This replaces any service kept from an earlier call; passing null clears it, so the
            // check below falls back to the current call's headers.
            _domainService = domainService;
            // Principal and context are both null here, so the result depends only on the service
            // set above or on the current call's headers.
            return this.IsAuthorized(null, null);
        }
    }

    #endregion
}
