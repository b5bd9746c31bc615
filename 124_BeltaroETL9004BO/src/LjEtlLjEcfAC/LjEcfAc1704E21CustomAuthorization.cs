/*
 * Defines four authorization attributes for the LjEcfAc1704E21 entity, one each for update,
 * insert, delete and query operations, each deriving from the RIA Services AuthorizationAttribute.
 * When one of them decorates a domain operation, the framework calls its IsAuthorized override
 * before the operation runs and lets the operation proceed only on an allowed result. The four
 * classes share no state and do not depend on each other or on call order, so each can be changed
 * alone. As written, every one of them grants access without examining the caller.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
  #region Update Authorization
  /// <summary>
  /// Custom Update authorization attribute for access to the LjEcfAc1704E21 entity.
  /// </summary>
  public class LjEcfAc1704E21UpdateCustomAuthorizationAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Returns the shared Allowed result without reading the principal or the context, so any
      // caller, authenticated or not, passes the update check.
      return AuthorizationResult.Allowed;
    }
  }
  #endregion

  #region Insert Authorization
  /// <summary>
  /// Custom Insert authorization attribute for access to the LjEcfAc1704E21 entity.
  /// </summary>
  public class LjEcfAc1704E21InsertCustomAuthorizationAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Insert is gated the same way: the result is fixed, so this check never blocks an insert,
      // and changing this class leaves the update, delete and query attributes unaffected.
      return AuthorizationResult.Allowed;
    }
  }
  #endregion

  #region Delete Authorization
  /// <summary>
  /// Custom Delete authorization attribute for access to the LjEcfAc1704E21 entity.
  /// </summary>
  public class LjEcfAc1704E21DeleteCustomAuthorizationAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Delete calls are likewise always admitted here, because this override has no path that
      // returns anything other than Allowed.
      return AuthorizationResult.Allowed;
    }
  }
  #endregion

  #region Query Authorization
  /// <summary>
  /// Custom Query authorization attribute for access to the LjEcfAc1704E21 entity.
  /// </summary>
  public class LjEcfAc1704E21QueryCustomAuthorizationAttribute : AuthorizationAttribute
  {
    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Query operations get the same unconditional Allowed result, so every read of the entity
      // passes this check whatever the principal or context holds.
      return AuthorizationResult.Allowed;
    }
  }
  #endregion
}
