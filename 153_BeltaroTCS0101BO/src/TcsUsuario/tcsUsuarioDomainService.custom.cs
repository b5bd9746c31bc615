/*
 * Defines twenty-six authorization attributes, one per operation kind (update, insert, delete,
 * query) for each related set under TcsUsuario, plus delete and query for TcsUsuario itself. Each
 * one overrides IsAuthorized, the hook the DataAnnotations authorization model calls for an
 * operation marked with that attribute, and returns AuthorizationResult.Allowed. Neither the
 * principal nor the authorization context is read, so every caller passes, authenticated or not.
 * No state is shared and no call order matters. The bodies are identical, but each is its own
 * class, so editing one changes the decision only for operations that carry that attribute.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.TcsUsuario
{
    #region TcsUsuarioDeleteCustomAuthorizationAttribute - Class TcsUsuarioDeleteCustomAuthorizationAttribute
    /// <summary>
    /// Covers deletes on TcsUsuario itself. This file has only this attribute and the query
    /// attribute below for that set, with no update or insert pair.
    /// </summary>
    public class TcsUsuarioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The framework passes the caller's principal and an AuthorizationContext describing the
        /// operation. This override ignores both, so a null or unauthenticated principal gets the
        /// same answer as any other.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returning AuthorizationResult.Allowed lets the operation go ahead. Any other
            // AuthorizationResult carries an error message, and the framework reports that message
            // as a denial.
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioQueryCustomAuthorizationAttribute - Class TcsUsuarioQueryCustomAuthorizationAttribute
    /// <summary>
    /// Query counterpart for TcsUsuario, with the same unconditional grant. The body does not look
    /// at which query is being run or what it returns.
    /// </summary>
    public class TcsUsuarioQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioGpeconUpdateCustomAuthorizationAttribute - Class TcsUsuarioGpeconUpdateCustomAuthorizationAttribute
    /// <summary>
    /// First of four Gpecon attributes. All four have the same body, so the operation kind in the
    /// name has no effect on the outcome.
    /// </summary>
    public class TcsUsuarioGpeconUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioGpeconInsertCustomAuthorizationAttribute - Class TcsUsuarioGpeconInsertCustomAuthorizationAttribute
    /// <summary>
    /// Insert attribute for Gpecon. Like the update attribute above it, it allows every principal.
    /// </summary>
    public class TcsUsuarioGpeconInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioGpeconDeleteCustomAuthorizationAttribute - Class TcsUsuarioGpeconDeleteCustomAuthorizationAttribute
    /// <summary>
    /// Delete attribute for Gpecon. It checks neither identity, roles nor any detail of the
    /// context.
    /// </summary>
    public class TcsUsuarioGpeconDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioGpeconQueryCustomAuthorizationAttribute - Class TcsUsuarioGpeconQueryCustomAuthorizationAttribute
    /// <summary>
    /// Query attribute for Gpecon. A rule added here would affect only operations tagged with this
    /// class, not the other Gpecon operations.
    /// </summary>
    public class TcsUsuarioGpeconQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioPerfilUpdateCustomAuthorizationAttribute - Class TcsUsuarioPerfilUpdateCustomAuthorizationAttribute
    /// <summary>
    /// The Perfil group starts here with update. The same four-operation pattern repeats for each
    /// remaining set in the file.
    /// </summary>
    public class TcsUsuarioPerfilUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioPerfilInsertCustomAuthorizationAttribute - Class TcsUsuarioPerfilInsertCustomAuthorizationAttribute
    /// <summary>
    /// Perfil insert. It grants access for any principal without looking at the inserted entity.
    /// </summary>
    public class TcsUsuarioPerfilInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioPerfilDeleteCustomAuthorizationAttribute - Class TcsUsuarioPerfilDeleteCustomAuthorizationAttribute
    /// <summary>
    /// Perfil delete. Neither argument is read, so the result is the same on every call.
    /// </summary>
    public class TcsUsuarioPerfilDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioPerfilQueryCustomAuthorizationAttribute - Class TcsUsuarioPerfilQueryCustomAuthorizationAttribute
    /// <summary>
    /// Perfil query. Like every class here, it has no fields, so instances keep no state between
    /// calls.
    /// </summary>
    public class TcsUsuarioPerfilQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraColunaUpdateCustomAuthorizationAttribute - Class TcsUsuarioRegraColunaUpdateCustomAuthorizationAttribute
    /// <summary>
    /// The RegraColuna group starts with update. It allows the call no matter who makes it.
    /// </summary>
    public class TcsUsuarioRegraColunaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraColunaInsertCustomAuthorizationAttribute - Class TcsUsuarioRegraColunaInsertCustomAuthorizationAttribute
    /// <summary>
    /// RegraColuna insert, with the same body as its update sibling. It always returns Allowed.
    /// </summary>
    public class TcsUsuarioRegraColunaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraColunaDeleteCustomAuthorizationAttribute - Class TcsUsuarioRegraColunaDeleteCustomAuthorizationAttribute
    /// <summary>
    /// RegraColuna delete. The context's operation details are never examined, so deletes are
    /// treated exactly like inserts.
    /// </summary>
    public class TcsUsuarioRegraColunaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraColunaQueryCustomAuthorizationAttribute - Class TcsUsuarioRegraColunaQueryCustomAuthorizationAttribute
    /// <summary>
    /// RegraColuna query. Every principal is allowed through.
    /// </summary>
    public class TcsUsuarioRegraColunaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraModuloUpdateCustomAuthorizationAttribute - Class TcsUsuarioRegraModuloUpdateCustomAuthorizationAttribute
    /// <summary>
    /// The RegraModulo group starts with update. The outcome does not depend on the caller or the
    /// context.
    /// </summary>
    public class TcsUsuarioRegraModuloUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraModuloInsertCustomAuthorizationAttribute - Class TcsUsuarioRegraModuloInsertCustomAuthorizationAttribute
    /// <summary>
    /// RegraModulo insert. No role or identity check takes place before Allowed is returned.
    /// </summary>
    public class TcsUsuarioRegraModuloInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraModuloDeleteCustomAuthorizationAttribute - Class TcsUsuarioRegraModuloDeleteCustomAuthorizationAttribute
    /// <summary>
    /// RegraModulo delete. The answer is the same as for its update and insert siblings.
    /// </summary>
    public class TcsUsuarioRegraModuloDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraModuloQueryCustomAuthorizationAttribute - Class TcsUsuarioRegraModuloQueryCustomAuthorizationAttribute
    /// <summary>
    /// RegraModulo query. It grants access for any principal.
    /// </summary>
    public class TcsUsuarioRegraModuloQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraTransacaoUpdateCustomAuthorizationAttribute - Class TcsUsuarioRegraTransacaoUpdateCustomAuthorizationAttribute
    /// <summary>
    /// The RegraTransacao group starts with update. Both inputs are ignored and the call is always
    /// allowed.
    /// </summary>
    public class TcsUsuarioRegraTransacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraTransacaoInsertCustomAuthorizationAttribute - Class TcsUsuarioRegraTransacaoInsertCustomAuthorizationAttribute
    /// <summary>
    /// RegraTransacao insert. Its body is identical to the update attribute above.
    /// </summary>
    public class TcsUsuarioRegraTransacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraTransacaoDeleteCustomAuthorizationAttribute - Class TcsUsuarioRegraTransacaoDeleteCustomAuthorizationAttribute
    /// <summary>
    /// RegraTransacao delete. Nothing in the principal or context can turn this into a denial.
    /// </summary>
    public class TcsUsuarioRegraTransacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioRegraTransacaoQueryCustomAuthorizationAttribute - Class TcsUsuarioRegraTransacaoQueryCustomAuthorizationAttribute
    /// <summary>
    /// RegraTransacao query. Every caller is allowed.
    /// </summary>
    public class TcsUsuarioRegraTransacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioTransacaoFiltroUpdateCustomAuthorizationAttribute - Class TcsUsuarioTransacaoFiltroUpdateCustomAuthorizationAttribute
    /// <summary>
    /// The TransacaoFiltro group starts with update. Like the groups before it, it allows the
    /// operation unconditionally.
    /// </summary>
    public class TcsUsuarioTransacaoFiltroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioTransacaoFiltroInsertCustomAuthorizationAttribute - Class TcsUsuarioTransacaoFiltroInsertCustomAuthorizationAttribute
    /// <summary>
    /// TransacaoFiltro insert. Neither the principal nor the context is consulted.
    /// </summary>
    public class TcsUsuarioTransacaoFiltroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioTransacaoFiltroDeleteCustomAuthorizationAttribute - Class TcsUsuarioTransacaoFiltroDeleteCustomAuthorizationAttribute
    /// <summary>
    /// TransacaoFiltro delete. Its result is the same as every other attribute in this file.
    /// </summary>
    public class TcsUsuarioTransacaoFiltroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsUsuarioTransacaoFiltroQueryCustomAuthorizationAttribute - Class TcsUsuarioTransacaoFiltroQueryCustomAuthorizationAttribute
    /// <summary>
    /// This last attribute covers TransacaoFiltro queries. Like all the others, it returns Allowed
    /// without examining its inputs.
    /// </summary>
    public class TcsUsuarioTransacaoFiltroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

}
