/*
 * Authorization attributes for update, insert, delete and query operations on LojaNotaFiscalXml.
 * The four plain variants return Allowed for any principal and context. The four Auto variants
 * pass the operation type, the entity's full type name and a set of request headers to
 * BeltaroAutorization.ValidateAuthorization and return its result. An Auto variant runs either
 * through the framework, which supplies an AuthorizationContext, or through Authorize. Authorize
 * first stores a domain service in the instance field and then calls IsAuthorized with a null
 * context, so that field is used.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml
{
    /// <summary>
    /// Ignores both the principal and the context, so every update checked by this attribute is
    /// allowed.
    /// </summary>
    public class LojaNotaFiscalXmlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional Allowed result, for inserts.
    /// </summary>
    public class LojaNotaFiscalXmlInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional Allowed result, for deletes.
    /// </summary>
    public class LojaNotaFiscalXmlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional Allowed result, for queries.
    /// </summary>
    public class LojaNotaFiscalXmlQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaNotaFiscalXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context; it keeps the
        /// value of the latest Authorize call on this instance.
        /// </summary>
        private LjEtlLojaNotaFiscalXmlDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A non-null context takes precedence over the field: if the context has no
            // LjEtlLojaNotaFiscalXmlDomainService registered, the as-cast yields null and the
            // stored field is not consulted.
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(LjEtlLojaNotaFiscalXmlDomainService)) as LjEtlLojaNotaFiscalXmlDomainService
                : _domainService;

            // Headers come from the domain service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders; e.g. Authorize() with no argument leaves the field
            // null, so the current HTTP headers are validated.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml.LojaNotaFiscalXml", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets callers outside the framework pipeline run the check; the argument may be null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaNotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;

            // Passing a null context is what routes the lookup to _domainService.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Insert.
    /// </summary>
    public class LojaNotaFiscalXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaNotaFiscalXmlDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(LjEtlLojaNotaFiscalXmlDomainService)) as LjEtlLojaNotaFiscalXmlDomainService
                : _domainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml.LojaNotaFiscalXml", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaNotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, validated as AuthorizationType.Delete.
    /// </summary>
    public class LojaNotaFiscalXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaNotaFiscalXmlDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(LjEtlLojaNotaFiscalXmlDomainService)) as LjEtlLojaNotaFiscalXmlDomainService
                : _domainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml.LojaNotaFiscalXml", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaNotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, validated as AuthorizationType.Query.
    /// </summary>
    public class LojaNotaFiscalXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaNotaFiscalXmlDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext != null
                ? authorizationContext.GetService(typeof(LjEtlLojaNotaFiscalXmlDomainService)) as LjEtlLojaNotaFiscalXmlDomainService
                : _domainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml.LojaNotaFiscalXml", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaNotaFiscalXmlDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
