/*
 * Provides DomainService authorization attributes for one resource, one for each of update,
 * insert, delete and query, in two sets. The first set grants every request without inspecting
 * anything. The second set calls a shared ValidateAuthorization routine with the operation kind, a
 * fixed resource name and request headers. Those headers come from a domain service, either one
 * stored by Authorize or one found through the authorization context, and otherwise from
 * ServiceHelper.GetHttpHeaders.
 */
#region Usings

using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.LjEtlClientesVarejo;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    #region Métodos Controle de Acesso

    /// <summary>
    /// Returns Allowed for any principal and any context, including null ones. The insert, delete
    /// and query attributes below behave the same way.
    /// </summary>
    public class ClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Métodos Controle de Acesso Automático

    public class ClientesVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on the instance afterwards, so it takes precedence over
        /// the context lookup in every later IsAuthorized call until Authorize runs again.
        /// </summary>
        private LjEtlClientesVarejoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Falls back to the context's service provider only when no service was stored. A null
            // context, which Authorize always passes, leaves domainService null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDomainService)) as LjEtlClientesVarejoDomainService;
            // When no domain service is found, the headers come from ServiceHelper.GetHttpHeaders;
            // otherwise they come from that service's Headers. For example, Authorize() with no
            // argument stores null and passes a null context, so the check runs on the ambient
            // headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check directly. Passing a service makes its Headers the source, and omitting
        /// the argument clears any previously stored service.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are both passed as null, so only the stored service or the
            // ambient headers feed the decision.
            return IsAuthorized(null, null);
        }
    }

    public class ClientesVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDomainService)) as LjEtlClientesVarejoDomainService;
            // Uses the same header lookup as the update attribute; only the operation kind sent to
            // ValidateAuthorization differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ClientesVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDomainService)) as LjEtlClientesVarejoDomainService;
            // Delete variant: the header selection is identical, with AuthorizationType.Delete as
            // the operation kind.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ClientesVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClientesVarejoDomainService)) as LjEtlClientesVarejoDomainService;
            // Query variant: the header selection is the same, so a stored service still takes
            // precedence over the context.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClientesVarejo.ClientesVarejo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClientesVarejoDomainService domainService = null)
        {
            // Overwrites the field even with null, so each Authorize call starts from the service
            // it is given rather than from one stored by an earlier call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    #endregion
}
