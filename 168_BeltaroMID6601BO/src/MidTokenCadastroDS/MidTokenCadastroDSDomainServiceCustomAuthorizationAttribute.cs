/*
 * Holds the domain-service-level authorization attribute for MidTokenCadastro, and it grants every
 * request. Neither the caller nor the operation affects the outcome.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

// Colocar código de autorização na classe a seguir: MidTokenCadastroDSDomainServiceCustomAuthorizationAttribute
namespace Beltaro.MID6601.BO.MidTokenCadastroDS
{
    #region Custom Authorization

    /// <summary>
    /// (ESTÁ CONFIGURADO COMO PADRÃO, PORÉM PODE SER ALTERADO A PARTIR A NECESSIDADE PARTICULAR DE CADA AUTORIZAÇÃO) Métodos de serviço de domínio do objeto MidTokenCadastro.
    /// Esta classe permite que você anule a chamada de autorização desejada inserindo código customizado antes ou depois da chamada base.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTokenCadastroDSDomainService através da geração de código, a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTokenCadastroDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and the authorization context are both ignored. No request reaching this
        /// attribute is distinguished from another.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed is the only result, so this attribute never blocks a call. Any restriction
            // has to be written here in its place.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
}
