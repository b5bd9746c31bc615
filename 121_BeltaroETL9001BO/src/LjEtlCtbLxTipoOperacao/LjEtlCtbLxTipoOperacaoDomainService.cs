/*
 * Provides authorization attributes for update, insert, delete and query on one entity, in two
 * families. The four plain attributes answer Allowed from IsAuthorized without reading the
 * principal or the context. The four Auto attributes choose a header source and pass it to
 * BeltaroAutorization.ValidateAuthorization, together with their operation type and a fixed module
 * string matching this namespace, and return that result unchanged. The framework can run an Auto
 * attribute through IsAuthorized, which looks the domain service up in the authorization context.
 * Code can also call Authorize directly, which stores the given domain service in a field and then
 * calls IsAuthorized with null arguments.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbLxTipoOperacao
{
   /// <summary>
   /// Autorização para UPDATE (MODIFICAÇÃO) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Método de validação de autorização para UPDATE
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
      }
   }

   /// <summary>
   /// Autorização para INSERT (INCLUSÃO) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Método de validação de autorização para INSERT
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
      }
   }

   /// <summary>
   /// Autorização para DELETE (EXCLUSÃO) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Método de validação de autorização para DELETE
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
      }
   }

   /// <summary>
   /// Autorização para QUERY (CONSULTA) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Método de validação de autorização para QUERY
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
      }
   }

   /// <summary>
   /// Autorização automática para UPDATE (MODIFICAÇÃO) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Only Authorize sets this field and only IsAuthorized reads it. It keeps its value between
      /// calls on the same instance, so a later framework call to IsAuthorized uses the service
      /// from the last Authorize call. Calling Authorize with null clears it.
      /// </summary>
      private LjEtlCtbLxTipoOperacaoDomainService _domainService;

      /// <summary>
      /// Método de validação de autorização para UPDATE
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         // A stored domain service takes precedence over the context, and this is how the argument
         // to Authorize reaches the check.
         var domainService = _domainService;
         // Falls back to the context's service lookup. When Authorize passed a null context, the
         // null-conditional makes the lookup yield null instead of throwing. The as cast also
         // yields null if the service found is of another type.
         if (domainService == null)
            domainService = authorizationContext?.GetService(typeof (LjEtlCtbLxTipoOperacaoDomainService)) as LjEtlCtbLxTipoOperacaoDomainService;

         // Headers come from the domain service when one was found, otherwise from the current
         // HTTP request through ServiceHelper.GetHttpHeaders. Example: Authorize() with no
         // argument leaves both the field and the context null, so the update check runs on the
         // request headers.
         return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Realiza a autorização passando o DomainService
      /// </summary>
      /// <param name="domainService">DomainService (se for nulo o principal e autorizationContext serão nulos)</param>
      /// <returns></returns>
      public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxTipoOperacaoDomainService domainService = null)
      {
         // Must be assigned before IsAuthorized runs, because Authorize supplies no context, and
         // the field is then the only way IsAuthorized can obtain a domain service.
         _domainService = domainService;
         // Null principal and context are passed because the override never reads the principal
         // and tolerates a null context.
         return IsAuthorized(null, null);
      }
   }

   /// <summary>
   /// Autorização automática para INSERT (INCLUSÃO) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Holds the service given to Authorize until the next Authorize call on this instance, the
      /// same as in the update attribute.
      /// </summary>
      private LjEtlCtbLxTipoOperacaoDomainService _domainService;

      /// <summary>
      /// Método de validação de autorização para INSERT
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         // The stored service wins, so a direct Authorize call overrides whatever the framework
         // context holds.
         var domainService = _domainService;
         // With a null context, or no matching registration, domainService stays null and the
         // header fallback below applies.
         if (domainService == null)
            domainService = authorizationContext?.GetService(typeof(LjEtlCtbLxTipoOperacaoDomainService)) as LjEtlCtbLxTipoOperacaoDomainService;

         // Same decision as the update check except that AuthorizationType.Insert is passed. The
         // header source depends only on whether a domain service was found.
         return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Realiza a autorização passando o DomainService
      /// </summary>
      /// <param name="domainService">DomainService (se for nulo o principal e autorizationContext serão nulos)</param>
      /// <returns></returns>
      public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxTipoOperacaoDomainService domainService = null)
      {
         // Overwrites any earlier stored service, so each Authorize call decides the header source
         // for itself and for later IsAuthorized calls on this instance.
         _domainService = domainService;
         // Runs the same override that the framework calls, so direct and framework-driven checks
         // share one code path.
         return IsAuthorized(null, null);
      }
   }

   /// <summary>
   /// Autorização automática para DELETE (EXCLUSÃO) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Kept across calls on this instance and read by IsAuthorized before it consults the
      /// context.
      /// </summary>
      private LjEtlCtbLxTipoOperacaoDomainService _domainService;

      /// <summary>
      /// Método de validação de autorização para DELETE
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         // Reads the stored service first, so a direct Authorize call does not depend on the
         // framework context.
         var domainService = _domainService;
         // Only a null stored service triggers the context lookup, and a null context
         // short-circuits it to null.
         if (domainService == null)
            domainService = authorizationContext?.GetService(typeof(LjEtlCtbLxTipoOperacaoDomainService)) as LjEtlCtbLxTipoOperacaoDomainService;

         // Passes AuthorizationType.Delete, with headers from the found domain service or else
         // from the current HTTP request.
         return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Realiza a autorização passando o DomainService
      /// </summary>
      /// <param name="domainService">DomainService (se for nulo o principal e autorizationContext serão nulos)</param>
      /// <returns></returns>
      public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxTipoOperacaoDomainService domainService = null)
      {
         // Assigning here, including assigning null, sets which headers the following IsAuthorized
         // call uses.
         _domainService = domainService;
         // Null arguments are enough, because the override reads neither the principal nor a
         // required context.
         return IsAuthorized(null, null);
      }
   }

   /// <summary>
   /// Autorização automática para QUERY (CONSULTA) na entidade LJ_ETL_CTB_LX_TIPO_OPERACAO
   /// </summary>
   public class CtbLxTipoOperacaoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
   {
      /// <summary>
      /// Read by IsAuthorized ahead of the context, and it stays set until the next Authorize call
      /// replaces it.
      /// </summary>
      private LjEtlCtbLxTipoOperacaoDomainService _domainService;

      /// <summary>
      /// Método de validação de autorização para QUERY
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="authorizationContext"></param>
      /// <returns>Resultado da autorização</returns>
      protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
      {
         // A domain service from Authorize is used as is, and the context lookup below is skipped.
         var domainService = _domainService;
         // The lookup goes through the context only when no service is stored, and it yields null
         // with a null context.
         if (domainService == null)
            domainService = authorizationContext?.GetService(typeof(LjEtlCtbLxTipoOperacaoDomainService)) as LjEtlCtbLxTipoOperacaoDomainService;

         // Passes AuthorizationType.Query. Example: when the framework calls this with a context
         // that provides the domain service, its Headers are checked. Without one, the request
         // headers are used.
         return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Realiza a autorização passando o DomainService
      /// </summary>
      /// <param name="domainService">DomainService (se for nulo o principal e autorizationContext serão nulos)</param>
      /// <returns></returns>
      public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbLxTipoOperacaoDomainService domainService = null)
      {
         // Stores the argument so that IsAuthorized, called next with a null context, can still
         // use that service's headers.
         _domainService = domainService;
         // Returns the ValidateAuthorization result from the override unchanged.
         return IsAuthorized(null, null);
      }
   }
}
