using System;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacaoValor;
using Beltaro.Tools;

/*  -- CUIDADO --
 *  As alterações manuais efetuadas neste arquivo podem ser perdidas ao regenerar o
 *  código a partir do modelo. Para evitar esse tipo de perda, copie o conteúdo 
 *  necessário deste arquivo e inclúa-o no outro arquivo, que será gerado novamente
 *  sem as suas alterações. Estes arquivos são mantidos separadamente para que as 
 *  alterações manuais efetuadas sejam preservadas durante a regeneração.   -- CUIDADO --
 */

namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacaoValor
{
   /// <summary>
   /// Custom `AuthorizationAttribute` allowing you 
   /// implement the authorization logic used for access
   /// `LjEtlProdutosFichaImportacaoValor` `[Update()]`.
   /// </summary>
   public class ProdutosFichaImportacaoValorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
   {
      /// <summary>
      /// Always returns Allowed, whatever the principal and context, so any caller may update these
      /// values.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         return AuthorizationResult.Allowed;
      }
   }

   /// <summary>
   /// Custom `AuthorizationAttribute` allowing you 
   /// implement the authorization logic used for access
   /// `LjEtlProdutosFichaImportacaoValor` `[Insert()]`.
   /// </summary>
   public class ProdutosFichaImportacaoValorInsertCustomAuthorizationAttribute : AuthorizationAttribute
   {
      /// <summary>
      /// Always returns Allowed for inserts; the principal and context are never read.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         return AuthorizationResult.Allowed;
      }
   }

   /// <summary>
   /// Custom `AuthorizationAttribute` allowing you 
   /// implement the authorization logic used for access
   /// `LjEtlProdutosFichaImportacaoValor` `[Delete()]`.
   /// </summary>
   public class ProdutosFichaImportacaoValorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
   {
      /// <summary>
      /// Always returns Allowed for deletes; no principal or context check is made.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         return AuthorizationResult.Allowed;
      }
   }

   /// <summary>
   /// Custom `AuthorizationAttribute` allowing you 
   /// implement the authorization logic used for access
   /// `LjEtlProdutosFichaImportacaoValor` `[Query()]`.
   /// </summary>
   public class ProdutosFichaImportacaoValorQueryCustomAuthorizationAttribute : AuthorizationAttribute
   {
      /// <summary>
      /// Always returns Allowed for queries; the principal and context are never read.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         return AuthorizationResult.Allowed;
      }
   }



   ///<summary>
   /// Automatic Authorization Attribute
   ///</summary>
   public class ProdutosFichaImportacaoValorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
      /// <summary>
      /// Set by Authorize for direct calls with no context. Calls that carry a context look the
      /// service up from that context each time.
      /// </summary>
      LjEtlProdutosFichaImportacaoValorDomainService _domainService;

      /// <summary>
      /// Passes the operation type, the service name and a header set to the central check, and
      /// returns its result unchanged.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         // The lookup runs on every call that has a context. A null context, as passed by Authorize,
         // uses the service set by Authorize.
         var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoValorDomainService)) as LjEtlProdutosFichaImportacaoValorDomainService;

         // With no domain service, the headers come from the current HTTP request. Otherwise the
         // service's own Headers are used, so the call works outside a request if a service is
         // given.
         return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Lets code call the check directly with no AuthorizationContext. Passing null, the default,
      /// clears any cached service, so the HTTP request headers are used.
      /// </summary>
      public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoValorDomainService domainService = null)
      {
         // Set before the call so that IsAuthorized sees this service and skips the context
         // lookup.
         _domainService = domainService;
         return IsAuthorized(null, null);
      }
   }

   ///<summary>
   /// Automatic Authorization Attribute
   ///</summary>
   public class ProdutosFichaImportacaoValorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
      LjEtlProdutosFichaImportacaoValorDomainService _domainService;
      /// <summary>
      /// Same flow as the Update attribute, but the central check receives the Insert operation
      /// type.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoValorDomainService)) as LjEtlProdutosFichaImportacaoValorDomainService;

         return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Overwrites the cached service, including with null, before the check runs.
      /// </summary>
      public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoValorDomainService domainService = null)
      {
         _domainService = domainService;
         return IsAuthorized(null, null);
      }
   }

   ///<summary>
   /// Automatic Authorization Attribute
   ///</summary>
   public class ProdutosFichaImportacaoValorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
      LjEtlProdutosFichaImportacaoValorDomainService _domainService;
      /// <summary>
      /// Same flow as the Update attribute, but the central check receives the Delete operation
      /// type.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoValorDomainService)) as LjEtlProdutosFichaImportacaoValorDomainService;

         return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Overwrites the cached service, including with null, before the check runs.
      /// </summary>
      public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoValorDomainService domainService = null)
      {
         _domainService = domainService;
         return IsAuthorized(null, null);
      }
   }

   ///<summary>
   /// Automatic Authorization Attribute
   ///</summary>
   public class ProdutosFichaImportacaoValorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
   {
      LjEtlProdutosFichaImportacaoValorDomainService _domainService;
      /// <summary>
      /// Same flow as the Update attribute, but the central check receives the Query operation
      /// type.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlProdutosFichaImportacaoValorDomainService)) as LjEtlProdutosFichaImportacaoValorDomainService;

         return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
      }

      /// <summary>
      /// Overwrites the cached service, including with null, before the check runs.
      /// </summary>
      public AuthorizationResult Authorize(LjEtlProdutosFichaImportacaoValorDomainService domainService = null)
      {
         _domainService = domainService;
         return IsAuthorized(null, null);
      }
   }

}
