/*
 * Defines the authorization attributes for ClientesVarejoDocumento operations, in two kinds. The
 * plain attributes return Allowed for every caller. The Auto attributes delegate to
 * BeltaroAutorization.ValidateAuthorization with the operation type, the entity's full type name
 * and a set of HTTP headers. Those headers come from the domain service when one is found,
 * otherwise from ServiceHelper.GetHttpHeaders. The Auto attributes can run in the framework's
 * authorization pass or be invoked directly through Authorize, which stores the service on the
 * attribute before checking.
 */
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Net;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento
{
    #region Domain Service Operations Authorization
    /// <summary>
    /// Returns Allowed without inspecting principal or context, for updates.
    /// </summary>
    public class ClientesVarejoDocumentoUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant for inserts.
    /// </summary>
    public class ClientesVarejoDocumentoInsertCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant for deletes.
    /// </summary>
    public class ClientesVarejoDocumentoDeleteCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant for queries.
    /// </summary>
    public class ClientesVarejoDocumentoQueryCustomAuthorizationAttribute: AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
    #region Domain Service Authorization
    /// <summary>
    /// Only the operation type passed to ValidateAuthorization (Update here) differs among the four
    /// Auto attributes; all share the same type-name string.
    /// </summary>
    public class ClientesVarejoDocumentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never cleared by IsAuthorized, so it stays on this instance: a
        /// later framework check on the same instance uses this service rather than one resolved
        /// from the context.
        /// </summary>
        private LjEtlClientesVarejoDocumentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The header source is resolved in order: the stored service, then the service the
            // AuthorizationContext supplies, then ServiceHelper.GetHttpHeaders. Example:
            // Authorize() with no argument stores null and passes a null context, so both lookups
            // yield null and GetHttpHeaders is used.
            var domainService = _domainService;
            // The 'as' cast yields null when the context provides no service of this type, which
            // also falls through to GetHttpHeaders.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDocumentoDomainService)) as LjEtlClientesVarejoDocumentoDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for callers outside the framework pipeline; because principal and
        /// context are passed as null, only the argument decides which headers are checked.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoDocumentoDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ClientesVarejoDocumentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoDocumentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDocumentoDomainService)) as LjEtlClientesVarejoDocumentoDomainService;
            // Insert variant; resolution order and header fallback match the Update attribute.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoDocumentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ClientesVarejoDocumentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoDocumentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDocumentoDomainService)) as LjEtlClientesVarejoDocumentoDomainService;
            // Delete variant of the same check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoDocumentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ClientesVarejoDocumentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoDocumentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDocumentoDomainService)) as LjEtlClientesVarejoDocumentoDomainService;
            // Query variant of the same check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento.ClientesVarejoDocumento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoDocumentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
