/*
 * Defines authorization attributes for update, insert, delete and query operations on
 * LxSchemaXmlMsg. The four plain attributes return Allowed without reading their arguments. The
 * four Auto attributes pass an operation kind, a fixed type-name string and a set of headers to
 * BeltaroAutorization.ValidateAuthorization and return its result. Those headers come from the
 * LjEtlLxSchemaXmlMsgDomainService, found through the authorization context in the attribute
 * pipeline or, through Authorize, from a field set just before the check; with no service,
 * ServiceHelper.GetHttpHeaders supplies them.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9002.BO;

namespace Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg
{
    public class LxSchemaXmlMsgUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither principal nor context is read, so an update passes this check in every case.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LxSchemaXmlMsgInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional result as the update attribute, here for inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LxSchemaXmlMsgDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Deletes are granted without inspecting the caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LxSchemaXmlMsgQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries are granted without inspecting the caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LxSchemaXmlMsgUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized receives a null context; it
        /// keeps its value on the instance after the call returns, until the next Authorize.
        /// </summary>
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up from the context on every call. A null context, as Authorize
            // passes, uses the service given to Authorize; when that is null the headers come from
            // ServiceHelper.GetHttpHeaders.
            LjEtlLxSchemaXmlMsgDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxSchemaXmlMsgDomainService)) as LjEtlLxSchemaXmlMsgDomainService;

            // The Update kind and the type-name string are passed unchanged; the Insert, Delete
            // and Query variants below differ from this one only in that kind.
            return
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly instead of going through the attribute pipeline.
        /// Passing null clears any stored service, so the check falls back to the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, which makes IsAuthorized take the stored field instead of a
            // context lookup; the principal is unused on either path.
            return IsAuthorized(null, null);
        }
    }
    public class LxSchemaXmlMsgInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When GetService finds nothing or returns another type, the as cast gives null and
            // the check falls back to ServiceHelper.GetHttpHeaders.
            LjEtlLxSchemaXmlMsgDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxSchemaXmlMsgDomainService)) as LjEtlLxSchemaXmlMsgDomainService;

            return
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            // Must precede the IsAuthorized call below, since that call reads the field rather
            // than its own parameter.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    public class LxSchemaXmlMsgDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLxSchemaXmlMsgDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxSchemaXmlMsgDomainService)) as LjEtlLxSchemaXmlMsgDomainService;

            // Delete kind; the string and header choice match the other Auto variants.
            return
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            // Overwrites whatever an earlier Authorize call stored on this instance, including
            // with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    public class LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLxSchemaXmlMsgDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            LjEtlLxSchemaXmlMsgDomainService domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLxSchemaXmlMsgDomainService)) as LjEtlLxSchemaXmlMsgDomainService;

            // Query kind; a service with Headers is used in place of the HTTP request headers.
            return
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLxSchemaXmlMsgDomainService domainService = null)
        {
            // Storing then calling in this order is what routes the supplied service, or its
            // absence, into the check.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
