/*
 * Decides whether callers may run update, insert, delete and query operations of the
 * LojaSaidasRomaneio domain. The classes whose names end in AutoAttribute ask
 * BeltaroAutorization.ValidateAuthorization for a verdict, passing the operation kind, a fixed
 * resource name and a set of request headers. The other classes return Allowed without any check.
 * Each Auto class can run inside the domain-service pipeline, which hands it an
 * AuthorizationContext, or be called directly through Authorize, which first stores the given
 * domain service in a field and then runs the same check with a null context. The principal
 * argument is never read.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioUpdate do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service last handed to Authorize. IsAuthorized reads it only when no
        /// AuthorizationContext is given, so it must be assigned before that null-context call.
        /// </summary>
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        /// <summary>
        /// Framework entry point. The result comes entirely from ValidateAuthorization, and the
        /// principal is ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is resolved from it and the stored field is ignored; the
            // as cast yields null when the context supplies no
            // LjEtlLojaSaidasRomaneioDomainService. Without a context the field is used instead,
            // and it is null unless Authorize set it.
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Headers come from the domain service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders. A null service is therefore still checked against the
            // current call's headers rather than failing here.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      /// <summary>
      /// Lets code outside the framework pipeline run the update check. The domain service is
      /// optional and defaults to null.
      /// </summary>
      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // Overwrites any earlier value, including with null, so a call without an argument
            // drops a service stored by a previous call on the same instance.
            _domainService = domainService;
            // The null context makes IsAuthorized take the stored field instead of resolving the
            // service from a context.
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioInsert do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as the field in the update attribute: Authorize sets it, and only the
        /// null-context path reads it.
        /// </summary>
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Same lookup and header fallback as the update attribute, but asks for
            // AuthorizationType.Insert against the same resource name.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // Store first, then check. Reversing these two steps would run the check with whatever
            // service an earlier call left in the field.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioDelete do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for the direct Authorize path of the delete check; it is unused when
        /// the framework supplies a context.
        /// </summary>
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Delete check. A null domain service falls back to the HTTP headers exactly as in the
            // other Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // As in the other Auto attributes, the field keeps this value after the call returns,
            // until the next Authorize call replaces it.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioQuery do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Query check on the same resource name. Only the AuthorizationType differs from the
            // three Auto attributes above.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // Passing no service here means the headers come from ServiceHelper.GetHttpHeaders.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalUpdate do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
      /// <summary>
      /// Grants every request. No headers, service or principal are looked at, so a method carrying
      /// this attribute is never refused by it.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalInsert do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
      /// <summary>
      /// Unconditional Allowed, as in the fiscal update attribute above; there is no Authorize
      /// method or stored service.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalDelete do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
      /// <summary>
      /// Fiscal delete is always granted by this attribute, whatever the caller sends.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalQuery do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
      /// <summary>
      /// Always grants fiscal queries. Any restriction must come from some other attribute on the
      /// same method.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalUpdate do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize and used only when IsAuthorized runs without a context.
        /// </summary>
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Although this is the fiscal update attribute, it passes the same LojaSaidasRomaneio
            // resource name used above. For the same headers, its verdict therefore matches
            // LojaSaidasRomaneioUpdateCustomAuthorizationAutoAttribute.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // The previous value is replaced even when the argument is null.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalInsert do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Fiscal insert is checked as an Insert on the shared LojaSaidasRomaneio resource
            // name, so it gets the same result as the plain insert attribute.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // Must come before the IsAuthorized call, which reads this field when the context is
            // null.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalDelete do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Fiscal delete is checked as a Delete on the shared resource name. Headers come from
            // the service when present, otherwise from the HTTP helper.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioFiscalQuery do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Fiscal query reuses the Query check on the shared resource name.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // Without an argument the field becomes null, and the check falls back to
            // ServiceHelper.GetHttpHeaders.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoUpdate do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        // Product update is always granted by this attribute; no check takes place.
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoInsert do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        // Product insert is always granted; nothing about the caller is inspected.
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoDelete do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        // Product delete is always granted by this attribute.
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoQuery do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
        // Product queries are always granted by this attribute.
        return AuthorizationResult.Allowed;
      }
    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoUpdate do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // The product update check still names the LojaSaidasRomaneio resource, so it answers
            // the same as the other Update checks in this file.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // Same store-then-check order as the other Auto attributes. The stored service
            // outlives this call on the instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoInsert do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Insert check for products on the shared resource name, with the same header
            // fallback.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoDelete do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Delete check for products. Only AuthorizationType.Delete and the shared resource
            // name reach ValidateAuthorization.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }

    /// <summary>
    /// CustomAuthorization da Classe ou Método LojaSaidasRomaneioProdutoQuery do Domínio LjEtlLojaSaidasRomaneio
    /// </summary>
    public class LojaSaidasRomaneioProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLojaSaidasRomaneioDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            // Query check for products on the shared resource name.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

      }

      public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // The field is set before the check because IsAuthorized(null, null) reads it.
            _domainService = domainService;
            return IsAuthorized(null, null);
      }

    }


}
