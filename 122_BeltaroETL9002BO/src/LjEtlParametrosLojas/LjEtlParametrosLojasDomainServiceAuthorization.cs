/*
 * Defines eight authorization attributes, for insert, update, delete and query on store parameters
 * and on their terminals, each deriving from the DataAnnotations AuthorizationAttribute. The
 * framework calls the IsAuthorized override of whichever attribute decorates an operation. Every
 * override returns Allowed, and the classes share no state or call order.
 */
namespace Beltaro.ETL9002.BO.LjEtlParametrosLojas
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Security.Principal;
    using System.Security.Authentication;
	
    /// <summary>
    /// Atributo de Autorizaçăo dos Campos.
    /// </summary>
    public class ParametrosLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the context is read, so every caller passes the update check,
        /// including an unauthenticated one.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This is a separate type from the update attribute, so changing its IsAuthorized affects only
    /// operations decorated with the insert attribute.
    /// </summary>
    public class ParametrosLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class ParametrosLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class ParametrosLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// A null or anonymous principal still gets Allowed here, because the argument is never
        /// inspected.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The four terminal attributes repeat the same pattern for terminal operations and behave
    /// identically to the ones above.
    /// </summary>
    public class ParametrosLojaTerminalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class ParametrosLojaTerminalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class ParametrosLojaTerminalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class ParametrosLojaTerminalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
