/*
 * Defines one authorization attribute for each pairing of entity (LjEtlArquivo, LjEtlArquivoLoja,
 * LjEtlEstatistica, LjEtlLogStatus, LjEtlProcesso, LjEtlTipoComponente) and operation (Query,
 * Insert, Update, Delete). All of them derive from the DataAnnotations AuthorizationAttribute.
 * Each one overrides IsAuthorized, which the base class's Authorize method calls. Every override
 * returns AuthorizationResult.Allowed without reading the principal or the context. The classes
 * share no state and need no call order, and their bodies are identical, so only the members they
 * decorate tell them apart.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.POS9502.BO.LjEtl
{
    /// <summary>
    /// LjEtlArquivo has just this query attribute here, while every other entity below has all four
    /// operations.
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither principal nor authorizationContext is read, so an unauthenticated principal gets
        /// the same Allowed result as any other.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed tells the base Authorize method to let the decorated operation run.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The four LjEtlArquivoLoja attributes are separate types, so one operation's check can change
    /// without touching the others.
    /// </summary>
    public class LjEtlArquivoLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The signature must match the base class's protected override, or the framework will not
        /// call this check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlArquivoLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlArquivoLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlArquivoLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The LjEtlEstatistica attributes repeat the same pattern, and each one governs only the
    /// members it is applied to.
    /// </summary>
    public class LjEtlEstatisticaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert and update have distinct attributes, so creating and modifying records can be gated
    /// differently if their results ever diverge.
    /// </summary>
    public class LjEtlEstatisticaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlEstatisticaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlEstatisticaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The LjEtlLogStatus attributes also allow every caller, whatever the principal's identity or
    /// roles.
    /// </summary>
    public class LjEtlLogStatusUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlLogStatusInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlLogStatusDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query attributes cover read operations, so this one governs reads of LjEtlLogStatus data.
    /// </summary>
    public class LjEtlLogStatusQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The LjEtlProcesso attributes follow the same one-type-per-operation layout as the other
    /// entities.
    /// </summary>
    public class LjEtlProcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlProcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// If this delete check returns a result other than Allowed, only the members marked with this
    /// attribute are affected.
    /// </summary>
    public class LjEtlProcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlProcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The LjEtlTipoComponente attributes close the set with the same unconditional Allowed result.
    /// </summary>
    public class LjEtlTipoComponenteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlTipoComponenteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlTipoComponenteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjEtlTipoComponenteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// authorizationContext is available to inspect the operation being authorized, but this
        /// override ignores it like all the others.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
