/*
 * Authorization check for the stock-balance query operation that allows every request, because its
 * IsAuthorized override returns a fixed result.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.ETL9002.BO.LjEtlInventario {
    /// <summary>
    /// Garante a autenticação de operações para o método LJ_ETL_INVENTARIO_SALDO_ESTOQUE do LjEtlInventario.
    /// </summary>
    public class Etl04InventarioSaldoEstoqueQueryCustomAuthorizationAttribute : AuthorizationAttribute {

        /// <summary>
        /// The principal and context arguments go unused, so even a null or unauthenticated
        /// principal is allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {

            return AuthorizationResult.Allowed;
        }
    }
}
