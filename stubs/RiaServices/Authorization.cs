// Stands in for WCF RIA Services: the authorization types it puts in
// System.ComponentModel.DataAnnotations, checked by DomainService before an operation runs.
using System.Security.Principal;

namespace System.ComponentModel.DataAnnotations
{
    /// <summary>Outcome of an authorization check; Allowed is null, anything else is a denial.</summary>
    public class AuthorizationResult
    {
        public static readonly AuthorizationResult Allowed = null;

        public AuthorizationResult(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; }
    }

    /// <summary>
    /// What an authorization attribute checks: the operation, its kind and the entity or service
    /// instance; services are looked up through the provider or the parent context.
    /// </summary>
    public sealed class AuthorizationContext : IServiceProvider
    {
        private readonly IServiceProvider serviceProvider;

        public AuthorizationContext(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public AuthorizationContext(object instance, string operation, string operationType, AuthorizationContext authorizationContext)
            : this(authorizationContext)
        {
            Instance = instance;
            Operation = operation;
            OperationType = operationType;
        }

        public object Instance { get; }
        public string Operation { get; }
        public string OperationType { get; }

        /// <summary>The page the request came from; none in this stand-in.</summary>
        public string Referer { get; set; }

        /// <summary>How the entity's checks apply; in this stand-in they always apply (nothing always allowed).</summary>
        public EntityAuthorization EntityAuthorization { get; set; } = new EntityAuthorization();

        public object GetService(Type serviceType)
        {
            return serviceProvider == null ? null : serviceProvider.GetService(serviceType);
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public abstract class AuthorizationAttribute : Attribute
    {
        public string ErrorMessage { get; set; }

        public AuthorizationResult Authorize(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            AuthorizationResult result = IsAuthorized(principal, authorizationContext);
            if (result != AuthorizationResult.Allowed && string.IsNullOrEmpty(result.ErrorMessage))
                result = new AuthorizationResult(ErrorMessage ?? "Access to operation '" + authorizationContext?.Operation + "' was denied.");
            return result;
        }

        protected abstract AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext);
    }

    /// <summary>The original value of the member (or of every member of the class) goes back to the server.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class RoundtripOriginalAttribute : Attribute { }

    /// <summary>The association member holds children that are saved with their parent.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class CompositionAttribute : Attribute { }
}

namespace System.ServiceModel.DomainServices.Server
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>Allows an operation only to an authenticated user.</summary>
    public sealed class RequiresAuthenticationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return principal != null && principal.Identity != null && principal.Identity.IsAuthenticated
                ? AuthorizationResult.Allowed
                : new AuthorizationResult("Access to operation '" + authorizationContext?.Operation + "' requires an authenticated user.");
        }
    }
}
