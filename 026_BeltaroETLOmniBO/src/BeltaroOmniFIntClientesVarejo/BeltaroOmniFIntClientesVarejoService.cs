/*
 * Declares four authorization attributes whose IsAuthorized overrides grant every request. The
 * framework reaches each override through the public Authorize method of the base
 * AuthorizationAttribute and passes in the caller's principal and an authorization context. None
 * of the overrides reads either argument. The classes hold no fields and share no state, so the
 * order of calls does not matter.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    
    public class ClientesVarejoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Reads neither the principal nor the context, so a null, anonymous or authenticated
        /// caller always gets the same Allowed result.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    public class ClientesVarejoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    public class ClientesVarejoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Has no branch that refuses, so an operation marked with this attribute is never denied
        /// at this step.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    public class ClientesVarejoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Has no state, so repeated or concurrent calls need no locking and always return Allowed.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
