using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LjEtlLojaSaidasRomaneioDomainServiceCustom.
    /// </summary>
    public class LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LjEtlLojaSaidasRomaneioDomainServiceCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }
}
