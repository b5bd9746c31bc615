/*
 * Defines two sets of authorization attributes for the MidNotaLoteDelete entity, one attribute per
 * operation: update, insert, delete and query. The plain attributes return Allowed
 * unconditionally. The Auto attributes delegate to BeltaroAutorization.ValidateAuthorization,
 * passing the operation type, the entity's full name and the request headers. Those headers come
 * from the MidNotaLoteDeleteDSDomainService found through the authorization context when one is
 * available, and otherwise from ServiceHelper.GetHttpHeaders. Each Auto attribute also exposes
 * Authorize, so code outside the attribute pipeline can run the same check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaLoteDeleteDS;
using Beltaro.Business.Tools;
namespace Beltaro.MID6601.BO.MidNotaLoteDeleteDS
{
/// <summary>
/// Like the insert, delete and query attributes below, this grants the request without looking at
/// the principal or the context.
/// </summary>
public class MidNotaLoteDeleteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      return AuthorizationResult.Allowed;
   }

}
public class MidNotaLoteDeleteInsertCustomAuthorizationAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      return AuthorizationResult.Allowed;
   }

}
public class MidNotaLoteDeleteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      return AuthorizationResult.Allowed;
   }

}
public class MidNotaLoteDeleteQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      return AuthorizationResult.Allowed;
   }

}
public class MidNotaLoteDeleteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      // A null context, as passed by Authorize, skips the service lookup, and a context that holds
      // no MidNotaLoteDeleteDSDomainService also yields null through the as cast.
      MidNotaLoteDeleteDSDomainService objDomain = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDeleteDSDomainService)) as MidNotaLoteDeleteDSDomainService;
      // When no domain service was found, the headers are read through
      // ServiceHelper.GetHttpHeaders; otherwise the service's own Headers are used. The entity
      // name is a string literal, so renaming the class does not change it.
      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,"Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete", objDomain == null ? ServiceHelper.GetHttpHeaders() : objDomain.Headers, false);
   }

   /// <summary>
   /// Runs the same check with no principal and no context, so the headers always come from
   /// ServiceHelper.GetHttpHeaders.
   /// </summary>
   public AuthorizationResult Authorize()
   {
      return this.IsAuthorized(null, null);
   }
}
public class MidNotaLoteDeleteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      MidNotaLoteDeleteDSDomainService objDomain = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDeleteDSDomainService)) as MidNotaLoteDeleteDSDomainService;
      // Same as the update variant, except that the operation passed is Insert.
      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,"Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete", objDomain == null ? ServiceHelper.GetHttpHeaders() : objDomain.Headers, false);
   }

   public AuthorizationResult Authorize()
   {
      return this.IsAuthorized(null, null);
   }
}
public class MidNotaLoteDeleteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      MidNotaLoteDeleteDSDomainService objDomain = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDeleteDSDomainService)) as MidNotaLoteDeleteDSDomainService;
      // Differs from the update variant only in passing Delete.
      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete", objDomain == null ? ServiceHelper.GetHttpHeaders() : objDomain.Headers, false);
   }

   public AuthorizationResult Authorize()
   {
      return this.IsAuthorized(null, null);
   }
}
public class MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{
   protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
   {
      MidNotaLoteDeleteDSDomainService objDomain = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDeleteDSDomainService)) as MidNotaLoteDeleteDSDomainService;
      // Differs from the update variant only in passing Query.
      return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete", objDomain == null ? ServiceHelper.GetHttpHeaders() : objDomain.Headers, false);
   }

   public AuthorizationResult Authorize()
   {
      return this.IsAuthorized(null, null);
   }
}
}
