using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;


namespace Beltaro.ETL9001.BO.LjEtlPropClientesVarejo
{
    /// <summary>
    /// Classe de autorização customizada herdada por todas operações do domainservice
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos do domain service
    /// </summary>
    public class LjEtlPropClientesVarejoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// Metodo que e invocado a cada chamada de qualquer operação do serviço para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// </summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Returns Allowed for every principal and context, so applying this attribute to the
            // service never refuses any of its operations. Refusals must come from other
            // authorization attributes.
            return AuthorizationResult.Allowed;

        }


        #endregion Methods
    }
}
