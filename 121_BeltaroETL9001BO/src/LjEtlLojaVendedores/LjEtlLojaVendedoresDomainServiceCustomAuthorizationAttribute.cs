/*
 * Authorization attribute whose single check grants every request, whatever principal or context
 * the framework passes in, so no member it decorates is ever refused by it.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    /// <summary>
    /// Classe de atutorização para todo o serviço de domínio.
    /// </summary>
    public class LjEtlLojaVendedoresDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Validação de permissão de acesso para todo o serviço LjEtlLojaVendedoresDomainService.
        /// </summary>
        /// <param name="principal">Objeto Principal.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Descrição da autorização.</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Allowed is returned unconditionally: a null principal, a null context and an
            // anonymous user all get the same result, because nothing here reads them.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
