/*
 * Defines four authorization attributes for the LojasRede query, insert, update and delete
 * operations of a domain service. The RIA Services framework calls each attribute's IsAuthorized
 * before the operation it marks runs, and each attribute here grants access without any condition.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    // This attribute assigns custom authorization logic to the UpdateLojasRede method
    // Remove this attribute or return AuthorizationResult.Allowed to enable client access
    public class LojasRedeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the context is read, so anonymous and authenticated callers
        /// alike get Allowed and the update goes ahead.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    // This attribute assigns custom authorization logic to the InsertLojasRede method
    // Remove this attribute or return AuthorizationResult.Allowed to enable client access
    public class LojasRedeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Inserts get the same unconditional result, and any check placed here would decide
        /// whether new LojasRede entities are accepted.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    // This attribute assigns custom authorization logic to the DeleteLojasRede method
    // Remove this attribute or return AuthorizationResult.Allowed to enable client access
    public class LojasRedeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed whoever the caller is, so this attribute never blocks a delete request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    // This attribute assigns custom authorization logic to the GetLojasRede method
    // Remove this attribute or return AuthorizationResult.Allowed to enable client access
    public class LojasRedeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries pass for every principal, and a Denied result here would make the framework
        /// reject the GetLojasRede call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
