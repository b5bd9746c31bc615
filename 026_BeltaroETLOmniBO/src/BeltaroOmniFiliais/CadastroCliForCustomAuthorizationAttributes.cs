/*
 * Supplies four authorization attributes, one each for update, insert, delete and query operations
 * on CadastroCliFor. Each one plugs into the AuthorizationAttribute pipeline by overriding
 * IsAuthorized. Every override returns AuthorizationResult.Allowed without reading the principal
 * or the authorization context, so every request passes these checks whatever the user or
 * operation. The classes share no state and need no call order, and each can be placed on its
 * operation on its own.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Omni.Stage.ERP.EDM;
using System.Data.Objects;
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    /// <summary>
    /// Guards update operations; since the result never depends on the principal, unauthenticated
    /// callers pass as well.
    /// </summary>
    public class CadastroCliForUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Determine whether the user specified in the IPrincipal parameter is authorized.
        /// </summary>
        /// <param name="principal">Contains information about the user that is making the request.</param>
        /// <param name="authorizationContext">Contains information about the operation being authorized.</param>
        /// <returns>Returns the result of the authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // The value is returned unconditionally, and neither argument is touched, so a null
            // principal or context cannot raise an exception here.
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Guards insert operations with the same unconditional result as the update attribute.
    /// </summary>
    public class CadastroCliForInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Determine whether the user specified in the IPrincipal parameter is authorized.
        /// </summary>
        /// <param name="principal">Contains information about the user that is making the request.</param>
        /// <param name="authorizationContext">Contains information about the operation being authorized.</param>
        /// <returns>Returns the result of the authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // No field or argument is read, so the outcome is identical for every call and
            // instance.
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Guards delete operations and, like the others, keeps no state between calls.
    /// </summary>
    public class CadastroCliForDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Determine whether the user specified in the IPrincipal parameter is authorized.
        /// </summary>
        /// <param name="principal">Contains information about the user that is making the request.</param>
        /// <param name="authorizationContext">Contains information about the operation being authorized.</param>
        /// <returns>Returns the result of the authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // This attribute never refuses a delete, whatever the entity or user.
            return AuthorizationResult.Allowed;
        }
    }



    /// <summary>
    /// Guards query operations, the read path, again without inspecting the caller.
    /// </summary>
    public class CadastroCliForQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Determine whether the user specified in the IPrincipal parameter is authorized.
        /// </summary>
        /// <param name="principal">Contains information about the user that is making the request.</param>
        /// <param name="authorizationContext">Contains information about the operation being authorized.</param>
        /// <returns>Returns the result of the authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Every query request passes this check.
            return AuthorizationResult.Allowed;
        }
    }

}
