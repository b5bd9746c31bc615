/*
 * Defines two families of authorization attributes for the LxSchemaXmlMsg entity. The four plain
 * attributes for update, insert, delete and query return Allowed for any principal and context.
 * The four Auto attributes instead hand the decision to BeltaroAutorization.ValidateAuthorization,
 * passing their operation type, a fixed entity name and a set of headers. Those headers come from
 * a domain service, taken first from the one stored by Authorize and then from the authorization
 * context's service lookup; if neither supplies one, the current HTTP headers are read through
 * ServiceHelper. Authorize lets code outside the framework pipeline run the same check by passing
 * a domain service directly.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Entity;
using Beltaro.ETL9001.BO;
using System.Data.Objects.DataClasses;
using SolsaDex.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg
{    
    /// <summary>
    /// Plain update check: returns Allowed whatever principal or context it receives, without
    /// consulting any headers.
    /// </summary>
    public class LxSchemaXmlMsgUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the plain update check, also unconditionally Allowed.
    /// </summary>
    public class LxSchemaXmlMsgInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart, unconditionally Allowed.
    /// </summary>
    public class LxSchemaXmlMsgDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, unconditionally Allowed.
    /// </summary>
    public class LxSchemaXmlMsgQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check that resolves per-request headers and defers the decision to
    /// BeltaroAutorization with AuthorizationType.Update.
    /// </summary>
    public class LxSchemaXmlMsgUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept afterwards, so a later IsAuthorized call on the same
        /// instance uses this service instead of the context's; calling Authorize with no argument
        /// clears it.
        /// </summary>
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            AuthorizationResult resultado;

            var domainService = this._domainService;
            // The context lookup runs only when no service was stored; Authorize passes a null
            // context, so on that path the service stays null unless one was given.
            if (domainService == null)
            {
                // The as cast yields null when the context returns no service or a service of
                // another type, and both cases fall through to the HTTP header path below.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService)) as Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService;
            }
            
            // The entity name is a string literal rather than being derived from a type, so
            // renaming the entity class does not update it.
            resultado = BeltaroAutorization.ValidateAuthorization(
                                                              Tools.AuthorizationType.Update,
                                                              "Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg",
                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); // Pasamos el objeto Header para la funcionalidad multi-empresa
            return resultado;
        }

        /// <summary>
        /// Runs the same check outside the framework pipeline: for example, Authorize(service) uses
        /// service.Headers, while Authorize() with no argument reads
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            this._domainService = domainService;
            // A null principal and a null context are passed; the principal is never read, and the
            // null context skips the service lookup.
            return this.IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// Same flow as the update Auto attribute, differing only in passing AuthorizationType.Insert.
    /// </summary>
    public class LxSchemaXmlMsgInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            AuthorizationResult resultado;

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService)) as Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService;
            }
            
            resultado = BeltaroAutorization.ValidateAuthorization(
                                                              Tools.AuthorizationType.Insert,
                                                              "Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg",
                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); // Pasamos el objeto Header para la funcionalidad multi-empresa
            return resultado;
        }

        /// <summary>
        /// Calling Authorize with no argument resets the stored service to null before the check
        /// runs.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// Same flow with AuthorizationType.Delete.
    /// </summary>
    public class LxSchemaXmlMsgDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            AuthorizationResult resultado;

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService)) as Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService;
            }
            
            // Headers fall back to ServiceHelper.GetHttpHeaders() only when neither Authorize nor
            // the context supplied a domain service.
            resultado = BeltaroAutorization.ValidateAuthorization(
                                                              Tools.AuthorizationType.Delete,
                                                              "Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg",
                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); // Pasamos el objeto Header para la funcionalidad multi-empresa
            return resultado;
        }

        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }

    /// <summary>
    /// Same flow with AuthorizationType.Query.
    /// </summary>
    public class LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            AuthorizationResult resultado;

            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService)) as Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LjEtlLxSchemaXmlMsgDomainService;
            }
            
            // Only the operation type differs from the other Auto attributes; the entity name and
            // the header selection are identical.
            resultado = BeltaroAutorization.ValidateAuthorization(
                                                              Tools.AuthorizationType.Query,
                                                              "Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg",
                                                              domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); // Pasamos el objeto Header para la funcionalidad multi-empresa
            return resultado;
        }

        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            // The stored service persists on this instance after the call returns.
            this._domainService = domainService;
            return this.IsAuthorized(null,null);
        }
    }

} // Beltaro.ETL9001.BO.LjEtlLxSchemaXmlMsg
