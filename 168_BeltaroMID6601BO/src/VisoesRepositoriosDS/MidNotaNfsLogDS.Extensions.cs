/*
 * Four attributes for update, insert, delete and query grant every request. Each IsAuthorized
 * returns Allowed without reading the principal or the context. Their names match the attributes
 * with the Auto suffix, but these hold no domain service, look up no headers and call no
 * validation, so attaching one of them never refuses an operation.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    #region UpdateAuthorization

    /// <summary>
    /// Essa classe não foi criada <para/>
    /// para ser utilizada por serviços de <para/>
    /// terceiros visto que é automaticamente<para/>
    /// aplicada pela infra do sistema.
    /// </summary>
    public class MidNotaNfsLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação. Utilize um <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every update, whatever the principal or context, including null
            // values for both.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region InsertAuthorization

    /// <summary>
    /// Essa classe não foi criada <para/>
    /// para ser utilizada por serviços de <para/>
    /// terceiros visto que é automaticamente<para/>
    /// aplicada pela infra do sistema.
    /// </summary>
    public class MidNotaNfsLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação. Utilize um <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every insert; no check depends on the caller, the context or
            // request headers.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region DeleteAuthorization

    /// <summary>
    /// Essa classe não foi criada <para/>
    /// para ser utilizada por serviços de <para/>
    /// terceiros visto que é automaticamente<para/>
    /// aplicada pela infra do sistema.
    /// </summary>
    public class MidNotaNfsLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação. Utilize um <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every delete, with no lookup and no condition.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region // QueryAuthorization

    /// <summary>
    /// Essa classe não foi criada <para/>
    /// para ser utilizada por serviços de <para/>
    /// terceiros visto que é automaticamente<para/>
    /// aplicada pela infra do sistema.
    /// </summary>
    public class MidNotaNfsLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Este método não foi criado para ser chamado <para/>
        /// diretamente da aplicação. Utilize um <para/>
        /// AuthorizationContext.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every query, the same unconditional result as the other three
            // attributes here.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
