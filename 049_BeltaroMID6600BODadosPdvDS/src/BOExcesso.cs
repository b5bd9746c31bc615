/*
 * Declares RIA Services authorization attributes for Excesso, Exporta, Grupo_II, InfIntermed and
 * ItemICMSPart, each paired with Update, Insert, Delete or Query. The plain CustomAuthorization
 * classes return AuthorizationResult.Allowed without reading the principal or the context. The
 * Auto classes pass three things to BeltaroAutorization.ValidateAuthorization and return its
 * result unchanged: an operation type, this namespace joined to the entity name, and a header
 * collection. The headers come from a DadosPdvDSDomainService, taken from a field set by the
 * public Authorize overload and otherwise from the framework's context, or from
 * ServiceHelper.GetHttpHeaders() when neither yields a service. ItemICMSPart has only plain
 * Update, Insert and Delete classes.
 */
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
namespace Beltaro.MID6600.BO.DadosPdvDS
{
/*CAUTION: Nao editar este codigo, este arquivo e gerado automaticamente, requerendo um novo build para que as mudancas sejam efetivadas.*/

#region Authorization Classes

public class ExcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
     /// <summary>
     /// Both arguments are ignored, so any Update on a member marked with this attribute passes,
     /// whoever the caller is. No header, role or identity is examined here.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

/// <summary>
/// Behaves exactly like the Update class above and differs only in its name, so changing one of
/// these four plain classes leaves the other operation kinds as they are.
/// </summary>
public class ExcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Returns Allowed unconditionally for Insert, like every plain class in this file.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class ExcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Returns Allowed unconditionally for Delete; principal and context are never read.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

/// <summary>
/// Query variant of the same unconditional grant, so reads on a member marked with this attribute
/// are never refused by it.
/// </summary>
public class ExcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

/// <summary>
/// Update check for Excesso that hands the decision to BeltaroAutorization. It runs either through
/// the framework, which calls IsAuthorized with a real context, or directly through Authorize with
/// an optional service.
/// </summary>
public class ExcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Set by Authorize. A service found in a call's context is not kept here: the framework
     /// shares this attribute instance between requests, so each call looks up its own.
     /// </summary>
     private DadosPdvDSDomainService _domainService = null;

     /// <summary>
     /// The principal argument is never read, so identity reaches ValidateAuthorization only
     /// through the headers chosen below.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          // The service given to Authorize is used when there is one; otherwise it is looked up
          // from this call's context and not kept on the attribute instance, which the framework
          // shares between requests.
          var domainService = _domainService;
          // The as cast yields null when the context holds no such service or returns an object of
          // another type, and a null context skips the lookup entirely. Each of these cases falls
          // through to the header fallback on the next line.
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Passes AuthorizationType.Update and the namespace-qualified name ending in Excesso,
          // and returns whatever ValidateAuthorization decides, so any denial comes from that call
          // and not from this class. For example, Authorize() with no argument leaves both the
          // field and the context null, so the headers come from ServiceHelper.GetHttpHeaders().
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Excesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     /// <summary>
     /// Lets code outside the framework pipeline run the same check. With the default null
     /// argument, the check relies on ServiceHelper.GetHttpHeaders() unless the service is passed
     /// in.
     /// </summary>
     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          // The field is always overwritten here, even with null, so a service stored by an
          // earlier call on this instance does not carry into this check.
          _domainService = domainService;
          // The null context makes IsAuthorized skip the GetService lookup, so only the field just
          // set or the static headers can supply the headers.
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// Insert counterpart of the Excesso Update check. It uses the same lookup order and name string,
/// and only AuthorizationType.Insert differs.
/// </summary>
public class ExcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Keeps the service passed to the last Authorize call on this instance. IsAuthorized reads it
     /// before looking in the context.
     /// </summary>
     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Whether the service's Headers or ServiceHelper.GetHttpHeaders() is used depends only
          // on whether a service was found, not on what that service's Headers holds.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Excesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     /// <summary>
     /// Replaces the field with the argument, null included, and then runs the check without a
     /// context, just as the Excesso Update Authorize does.
     /// </summary>
     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// Delete check for Excesso, with the same field-then-context-then-static-headers order and
/// AuthorizationType.Delete.
/// </summary>
public class ExcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Example: the framework calls with a context holding a DadosPdvDSDomainService and the
          // field is null, so that service's Headers are sent with Delete and the Excesso name.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Excesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// Query check for Excesso. Reads marked with it are decided by ValidateAuthorization with
/// AuthorizationType.Query, unlike the plain Query class, which always allows.
/// </summary>
public class ExcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // The name string is the same one the other three Excesso Auto classes send, so only the
          // operation type tells these four checks apart.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Excesso", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// The Exporta plain attributes follow the Excesso pattern: each grants every request without
/// consulting headers or ValidateAuthorization.
/// </summary>
public class ExportaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class ExportaInsertCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Insert grant for Exporta, unconditional like the Update one.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class ExportaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Delete grant for Exporta; it never denies.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class ExportaQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
     /// <summary>
     /// Query grant for Exporta; it never denies.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

/// <summary>
/// Update check for Exporta. It differs from the Excesso Update check only in the name string,
/// which ends in Exporta, so the two entities are validated under separate names.
/// </summary>
public class ExportaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Example: when a service is passed to Authorize, that service's Headers go to
          // ValidateAuthorization together with Update and the Exporta name. When nothing is
          // passed and there is no context, the static HTTP headers are used instead.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Exporta", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// Insert check for Exporta. The service given to Authorize is used when there is one;
/// otherwise it is looked up from each call's context and not kept on the attribute
/// instance.
/// </summary>
public class ExportaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Read first by IsAuthorized. It stays set to the last argument given to Authorize.
     /// </summary>
     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Only AuthorizationType.Insert differs from the Exporta Update check above; the name
          // string is shared between them.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Exporta", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// Delete check for Exporta. The service given to Authorize is used when there is one;
/// otherwise it is looked up from each call's context and not kept on the attribute
/// instance.
/// </summary>
public class ExportaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Sends AuthorizationType.Delete with the Exporta name; the rest of the lookup matches
          // the other Auto classes.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Exporta", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// Query check for Exporta. The service given to Authorize is used when there is one;
/// otherwise it is looked up from each call's context and not kept on the attribute
/// instance.
/// </summary>
public class ExportaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Sends AuthorizationType.Query with the Exporta name and returns the result as given.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Exporta", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// The four plain Grupo_II attributes allow everything, matching the Excesso and Exporta ones.
/// </summary>
public class Grupo_IIUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class Grupo_IIInsertCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Unconditional Insert grant for Grupo_II.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class Grupo_IIDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Unconditional Delete grant for Grupo_II.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class Grupo_IIQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
     /// <summary>
     /// Unconditional Query grant for Grupo_II.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

/// <summary>
/// Update check for Grupo_II. The name string passed on ends in Grupo_II, with the underscore kept
/// exactly as written.
/// </summary>
public class Grupo_IIUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Headers come from the stored service, then from a service in the context, then from
          // ServiceHelper.GetHttpHeaders(). The first source that yields a service wins.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Grupo_II", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     /// <summary>
     /// Authorize overwrites the field before checking, so calling it with no argument after an
     /// earlier call with a service makes the check use the static headers.
     /// </summary>
     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

public class Grupo_IIInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Same as the Grupo_II Update check except for AuthorizationType.Insert.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Grupo_II", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

public class Grupo_IIDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Same as the Grupo_II Update check except for AuthorizationType.Delete.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Grupo_II", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

public class Grupo_IIQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Same as the Grupo_II Update check except for AuthorizationType.Query.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Grupo_II", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// The plain InfIntermed attributes likewise return Allowed for every request, whatever principal
/// or context is given.
/// </summary>
public class InfIntermedUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class InfIntermedInsertCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Unconditional Insert grant for InfIntermed.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class InfIntermedDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Unconditional Delete grant for InfIntermed.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class InfIntermedQueryCustomAuthorizationAttribute : AuthorizationAttribute
{
     /// <summary>
     /// Unconditional Query grant for InfIntermed.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

/// <summary>
/// Update check for InfIntermed, built on the same pattern as the other Auto classes, with a name
/// string ending in InfIntermed.
/// </summary>
public class InfIntermedUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // A null context together with a null field sends the static HTTP headers, which is the
          // path every parameterless Authorize call takes.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.InfIntermed", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

public class InfIntermedInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Insert variant for InfIntermed; the type argument is the only change.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.InfIntermed", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

public class InfIntermedDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Delete variant for InfIntermed; the type argument is the only change.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.InfIntermed", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

public class InfIntermedQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
{

     private DadosPdvDSDomainService _domainService = null;

     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          var domainService = _domainService;
          if(domainService == null)domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
          // Query variant for InfIntermed; the type argument is the only change.
          return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.InfIntermed", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
     }

     public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
     {
          _domainService = domainService;
          return IsAuthorized(null, null);
     }
}

/// <summary>
/// ItemICMSPart has only plain attributes here, for Update, Insert and Delete, and each returns
/// Allowed. There is no Query class and no Auto class for it.
/// </summary>
public class ItemICMSPartUpdateCustomAuthorizationAttribute : AuthorizationAttribute
{
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class ItemICMSPartInsertCustomAuthorizationAttribute : AuthorizationAttribute
{

     /// <summary>
     /// Unconditional Insert grant for ItemICMSPart.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}

public class ItemICMSPartDeleteCustomAuthorizationAttribute : AuthorizationAttribute
{
     /// <summary>
     /// Unconditional Delete grant for ItemICMSPart, and the last class in this region.
     /// </summary>
     protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
     {
          return AuthorizationResult.Allowed;
     }
}
#endregion
}
