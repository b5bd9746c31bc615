/*
 * Defines eight authorization attributes, one for each operation (update, insert, delete and
 * query) on PropClientesVarejo and on Propriedade. Each overrides IsAuthorized and returns
 * AuthorizationResult.Allowed without reading the principal or the context, so every check they
 * take part in passes. The classes share no state and need no call order, and each stands on its
 * own.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntClientesVarejo
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    
    public class PropClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither parameter is dereferenced, so an anonymous principal or a null context gives the
        /// same Allowed result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class PropClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class PropClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class PropClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Each override is a separate class, so adding a real check to one Propriedade operation
    /// leaves the other seven attributes unchanged.
    /// </summary>
    public class PropriedadeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class PropriedadeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class PropriedadeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// A check written here would apply only where this query attribute is placed. The update,
    /// insert and delete attributes would still return Allowed.
    /// </summary>
    public class PropriedadeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
