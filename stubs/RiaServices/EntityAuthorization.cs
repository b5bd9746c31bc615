// Stands in for WCF RIA Services: how an entity's authorization checks apply to a request, as
// AuthorizationContext.EntityAuthorization gives it to the attendance service's tax-line search (079).
namespace System.ComponentModel.DataAnnotations
{
    /// <summary>Whether an entity's authorization checks apply to a request; in this stand-in they always apply.</summary>
    public sealed class EntityAuthorization
    {
        public bool AlwaysAllow { get; set; }
        public bool ApplyAutorizationSecurity { get; set; } = true;
    }
}
