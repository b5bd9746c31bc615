/*
 * Defines eight authorization attributes, one for each insert, update, delete and query operation
 * on TcsIndicadorIndice and TcsIndicadorMedida as their names tell. Each derives from the RIA
 * Services AuthorizationAttribute and overrides IsAuthorized, the hook the framework calls before
 * the operation an attribute is placed on runs. All eight have the same body and return Allowed
 * without reading their arguments. They share no state and need no call order, so they are
 * independent of each other. The outcome of each depends on nothing but the attribute type itself.
 */
namespace Beltaro.TCS0101.BO.TcsIndicadorMedidaDS
{
    #region Usings
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.TCS0101.BO;
    using Beltaro.TCS0101.EDM;
    #endregion

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorIndice Update operation.
    /// </summary>
    public class TcsIndicadorIndiceUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the authorization context is read here. The update is
            // therefore granted the same way for anonymous and signed-in users and for any role or
            // target entity.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorIndice Insert operation.
    /// </summary>
    public class TcsIndicadorIndiceInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The framework treats Allowed as permission to run the operation. A denial would
            // instead be reported as an AuthorizationResult carrying an error message, and no
            // branch here builds one, so inserts are always allowed.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorIndice Delete operation.
    /// </summary>
    public class TcsIndicadorIndiceDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The target entity could be fetched from authorizationContext, but it is not. So the
            // decision cannot vary with which TcsIndicadorIndice record is being deleted, and
            // every delete request passes this check.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorIndice Query operation.
    /// </summary>
    public class TcsIndicadorIndiceQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are allowed regardless of caller identity. Any filtering of returned rows
            // has to come from the query operation itself, because this method only yields yes and
            // never no.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorMedida Update operation.
    /// </summary>
    public class TcsIndicadorMedidaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The body matches the TcsIndicadorIndice update check exactly, so both entities get
            // the same unconditional update permission. Changing one of them does not change the
            // other, because each attribute is its own class.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorMedida Insert operation.
    /// </summary>
    public class TcsIndicadorMedidaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is dereferenced, so the method cannot throw for an unusual
            // principal or context. It returns the same Allowed result on every call.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorMedida Delete operation.
    /// </summary>
    public class TcsIndicadorMedidaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No role or identity test comes before this return. A TcsIndicadorMedida delete
            // guarded only by this attribute is therefore granted to every caller.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization Attribute for TcsIndicadorMedida Query operation.
    /// </summary>
    public class TcsIndicadorMedidaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overriden method to provide Custom Authorization.
        /// </summary>
        /// <param name="principal">Request principal containing logged-in user and role information.</param>
        /// <param name="authorizationContext">The ValidationContext of the model, that can be used to get the target entity 
        /// and the reserved details about the current request.</param>
        /// <returns>The result of the authorization operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The query check always returns Allowed and ignores both the principal and the
            // context. The framework thus runs the query operation for every request that reaches
            // this attribute.
            return AuthorizationResult.Allowed;
        }
    }
}
