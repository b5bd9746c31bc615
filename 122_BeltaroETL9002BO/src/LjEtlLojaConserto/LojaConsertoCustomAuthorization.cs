/*
 * Declares twelve authorization attributes covering update, insert, delete and query for
 * LojaConserto, LojaConsertoItem and LojaConsertoItemMotivo. Every one overrides IsAuthorized and
 * returns AuthorizationResult.Allowed without reading the principal or the context, so a member
 * tagged with any of them passes that check for every caller. The classes share no state and need
 * no call order; the data annotations authorization machinery calls IsAuthorized when it evaluates
 * each attribute. Because each operation has its own class, changing one rule affects only the
 * members that carry that attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaConserto {
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    public class LojaConsertoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and authorizationContext are never read, so a null or unauthenticated
        /// principal still gets Allowed here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete gets the same unconditional result as insert and update; nothing here treats removal
    /// differently from the other operations.
    /// </summary>
    public class LojaConsertoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The item attributes mirror the LojaConserto ones one to one, and as separate types an item
    /// operation can get its own rule without touching the parent's.
    /// </summary>
    public class LojaConsertoItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The motivo attributes follow the same pattern and do not depend on the item or parent
    /// attributes being checked first.
    /// </summary>
    public class LojaConsertoItemMotivoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoItemMotivoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoItemMotivoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaConsertoItemMotivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returning anything other than Allowed here would deny only members tagged with the
        /// motivo query attribute, while the other eleven classes keep their own result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
