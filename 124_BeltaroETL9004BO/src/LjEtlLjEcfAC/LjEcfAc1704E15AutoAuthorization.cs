using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
  #region Update Authorization
  /// <summary>
  /// Custom Update authorization attribute for access to the LjEcfAc1704E15 entity.
  /// </summary>
  public class LjEcfAc1704E15UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {

    LjEtlLjEcfACDomainService domainService = null;

    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Acquire the domain service instance for this request using the authorization context
      LjEtlLjEcfACDomainService service = authorizationContext == null ? domainService : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;

      string item = "Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E15";

      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, item, service == null? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : service.Headers);
    }

    /// <summary>
    /// Determines whether the caller is authorized to perform Update operations on
    /// the LjEcfAc1704E15 entity.
    /// </summary>
    /// <param name="domainService">Instance of the LjEtlLjEcfACDomainService</param>
    /// <returns></returns>
    public AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
    {
      // Set the domain service instance
      this.domainService = domainService;

      // Simulate actual authorization call
      return IsAuthorized(null, null);
    }
  }
  #endregion

  #region Insert Authorization
  /// <summary>
  /// Custom Insert authorization attribute for access to the LjEcfAc1704E15 entity.
  /// </summary>
  public class LjEcfAc1704E15InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {

    LjEtlLjEcfACDomainService domainService = null;

    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Acquire the domain service instance for this request using the authorization context
      LjEtlLjEcfACDomainService service = authorizationContext == null ? domainService : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;

      string item = "Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E15";

      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, item, service == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : service.Headers);
    }

    /// <summary>
    /// Determines whether the caller is authorized to perform Insert operations on
    /// the LjEcfAc1704E15 entity.
    /// </summary>
    /// <param name="domainService">Instance of the LjEtlLjEcfACDomainService</param>
    /// <returns></returns>
    public AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
    {
      // Set the domain service instance
      this.domainService = domainService;

      // Simulate actual authorization call
      return IsAuthorized(null, null);
    }
  }
  #endregion

  #region Delete Authorization
  /// <summary>
  /// Custom Delete authorization attribute for access to the LjEcfAc1704E15 entity.
  /// </summary>
  public class LjEcfAc1704E15DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
  {

    LjEtlLjEcfACDomainService domainService = null;

    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Acquire the domain service instance for this request using the authorization context
      LjEtlLjEcfACDomainService service = authorizationContext == null ? domainService : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;

      string item = "Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E15";

      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, item, service == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : service.Headers);
    }

    /// <summary>
    /// Determines whether the caller is authorized to perform Delete operations on
    /// the LjEcfAc1704E15 entity.
    /// </summary>
    /// <param name="domainService">Instance of the LjEtlLjEcfACDomainService</param>
    /// <returns></returns>
    public AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
    {
      // Set the domain service instance
      this.domainService = domainService;

      // Simulate actual authorization call
      return IsAuthorized(null, null);
    }
  }
  #endregion

  #region Query Authorization
  /// <summary>
  /// Custom Query authorization attribute for access to the LjEcfAc1704E15 entity.
  /// </summary>
   public class LjEcfAc1704E15QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {

    LjEtlLjEcfACDomainService domainService = null;

    /// <summary>
    /// Overridden method provides the principal and the authorization context
    /// to determine if the user principal is authorized.
    /// </summary>
    /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
    /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
    /// <returns>true if access is authorized; otherwise, false.</returns>
    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    {
      // Acquire the domain service instance for this request using the authorization context
      LjEtlLjEcfACDomainService service = authorizationContext == null ? domainService : authorizationContext.GetService(typeof(LjEtlLjEcfACDomainService)) as LjEtlLjEcfACDomainService;

      string item = "Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E15";

      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, item, service == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : service.Headers);
    }

    /// <summary>
    /// Determines whether the caller is authorized to perform Query operations on
    /// the LjEcfAc1704E15 entity.
    /// </summary>
    /// <param name="domainService">Instance of the LjEtlLjEcfACDomainService</param>
    /// <returns></returns>
    public AuthorizationResult Authorize(LjEtlLjEcfACDomainService domainService = null)
    {
      // Set the domain service instance
      this.domainService = domainService;

      // Simulate actual authorization call
      return IsAuthorized(null, null);
    }
  }
  #endregion
}
