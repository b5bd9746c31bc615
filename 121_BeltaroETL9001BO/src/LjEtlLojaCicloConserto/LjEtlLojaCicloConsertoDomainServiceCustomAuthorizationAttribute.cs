/*
 * A single Domain Services authorization attribute whose IsAuthorized override answers every
 * request with AuthorizationResult.Allowed. It reads neither the principal nor the authorization
 * context and makes no BeltaroAutorization or header check. Applying it to a method therefore
 * makes the framework's authorization step pass for any caller.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCicloConserto
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    using Beltaro.Tools;

    using Beltaro.Business.Tools;

    #region LjEtlLojaCicloConsertoDomainServiceCustomAuthorization

    /// <summary>
    /// Atributo de Autorização indica que o metodo implementa codigo propio de autorização.
    /// Esse atributo substitui o atributo padrão.
    /// Quando utilizar esse atributo será necessário informar dentro do código do método os parametros para autorização.
    /// O codigo de implementação do metodo deve ser acessado a partir do elemento #region LjEtlLojaCicloConsertoDomainServiceCustomAuthorization.
    /// Não esqueça de importar o namespace Beltaro.Business.Tools e também terminar o metodo com Otherwise().
    /// SINTAXE DE EXEMPLO:
    /// BeltaroAutorization.Create()
    ///                  .ValidateAuthorization("Beltaro.ETL9001.BO", object headers)
    ///                  .ValidateAuthorization(AuthorizationType.Query, "Beltaro.Modelos", object headers)
    ///                  .Otherwise()
    ///                  .ThrowBeltaroException();
    /// </summary>
    public class LjEtlLojaCicloConsertoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region LjEtlLojaCicloConsertoDomainServiceCustomAuthorization

        /// <summary>
        /// Both parameters are unused and nothing here throws, so anonymous and authenticated
        /// principals get the same result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion LjEtlLojaCicloConsertoDomainServiceCustomAuthorization
    }
    #endregion LjEtlLojaCicloConsertoDomainServiceCustomAuthorization
}
