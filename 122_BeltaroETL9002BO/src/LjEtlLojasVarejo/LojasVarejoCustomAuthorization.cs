/*
 * Declares four authorization attributes: one for update, one for insert, one for delete and one
 * for query operations. Each can carry its own check. All four override IsAuthorized in the same
 * way and return Allowed without reading the principal or the authorization context. Every caller
 * therefore passes each of them alike.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojasVarejo
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    #region Authorize Update
    /// <summary>
    /// Attribute for update operations, kept as its own type so that its check can change without
    /// touching the insert, delete or query attributes.
    /// </summary>
    public class LojasVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //---------------- INÍCIO : Autorização do uso das operações de Atualização ---------------------
            return AuthorizationResult.Allowed;
            //-------------- FIM : Autorização do uso das operações de Atualização ---------------------------
        }
    }
    #endregion

    #region Authorize Insert
    public class LojasVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Reached through the base class's public Authorize method. Insert calls are granted on
        /// the same terms as the other three operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //---------------- INÍCIO : Autorização do uso das operações de Inclusão ---------------------
            return AuthorizationResult.Allowed;
            //-------------- FIM : Autorização do uso das operações de Inclusão ---------------------------
        }
    }
    #endregion

    #region Authorize Delete
    public class LojasVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The delete check makes no exception for any principal and returns Allowed like the
        /// others.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //---------------- INÍCIO : Autorização do uso das operações de Deleção ---------------------
            return AuthorizationResult.Allowed;
            //-------------- FIM : Autorização do uso das operações de Deleção ---------------------------
        }
    }
    #endregion

    #region Authorize Consult
    public class LojasVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries are granted the same way, so reads carry no check of identity or role.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //-------------- INÍCIO : Autorização do uso das operações de Consultas ---------------------
            return AuthorizationResult.Allowed;
            //------------ FIM : Autorização do uso das operações de Consultas -------------------------
        }
    }
    #endregion
}
