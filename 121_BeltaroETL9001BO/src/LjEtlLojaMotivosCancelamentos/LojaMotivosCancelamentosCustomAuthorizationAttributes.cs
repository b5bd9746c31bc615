#region Namespaces
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.ServiceModel;
using System.Transactions;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Business.Tools;

using SolsaDex.EDM;
#endregion Namespaces

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivosCancelamentos
{
    /// <summary>
    /// Authorization attribute for updating LojaMotivosCancelamentos records. It returns Allowed
    /// for every principal and context, including a null principal, without consulting any header
    /// or domain service.
    /// </summary>
    public class LojaMotivosCancelamentosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs the check if the user is authorized to perform the update operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are not read, so attaching this attribute never blocks an
            // update.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute for inserting LojaMotivosCancelamentos records. It returns Allowed
    /// for every principal and context, without consulting any header or domain service.
    /// </summary>
    public class LojaMotivosCancelamentosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs the check if the user is authorized to perform the insert operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts are admitted regardless of who calls or what context is passed, null
            // included.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute for deleting LojaMotivosCancelamentos records. It returns Allowed
    /// for every principal and context, without consulting any header or domain service.
    /// </summary>
    public class LojaMotivosCancelamentosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs the check if the user is authorized to perform the delete operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are admitted regardless of who calls or what context is passed, null
            // included.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Authorization attribute for reading LojaMotivosCancelamentos records. It returns Allowed for
    /// every principal and context, without consulting any header or domain service.
    /// </summary>
    public class LojaMotivosCancelamentosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Performs the check if the user is authorized to perform the read operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are admitted regardless of who calls or what context is passed, null
            // included.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update authorization that delegates to BeltaroAutorization, using the headers of the domain
    /// service when one is known and the current HTTP headers otherwise. The same four-step pattern
    /// is repeated in the insert, delete and query variants below, differing only in the
    /// AuthorizationType passed.
    /// </summary>
    public class LojaMotivosCancelamentosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the update operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // With no domain service the headers come from the ambient HTTP request through
            // ServiceHelper. The "Beltaro.ETL9001.BO" string names the module being checked and
            // must match what BeltaroAutorization expects for update rights.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the update operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Overwrites any previously stored service, including with null. Passing null
            // therefore falls back to ServiceHelper.GetHttpHeaders in IsAuthorized.
            this._domainService = domainService;
            // The principal and context are passed as null, so the result depends only on the
            // service assigned just above or on the HTTP headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert authorization that delegates to BeltaroAutorization with AuthorizationType.Insert. It
    /// follows the same service-lookup and header-fallback rules as the update variant.
    /// </summary>
    public class LojaMotivosCancelamentosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the insert operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // The header source is chosen per call. A null service means the current HTTP request
            // must be available for the check to see any headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the insert operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Replaces whatever was stored. Null here forces the HTTP-header path.
            this._domainService = domainService;
            // Null context ensures no lookup replaces the service just assigned.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete authorization that delegates to BeltaroAutorization with AuthorizationType.Delete. It
    /// follows the same service-lookup and header-fallback rules as the update variant.
    /// </summary>
    public class LojaMotivosCancelamentosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the delete operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // Domain service headers are preferred. Without a service, the ambient HTTP headers
            // decide delete rights.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the delete operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Unconditionally replaces the stored service, so a null argument clears a service found
            // earlier.
            this._domainService = domainService;
            // Runs the shared check with null principal and context, relying solely on the service
            // or headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query authorization that delegates to BeltaroAutorization with AuthorizationType.Query. It
    /// follows the same service-lookup and header-fallback rules as the update variant.
    /// </summary>
    public class LojaMotivosCancelamentosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the read operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // Read rights are checked against the service headers if present, else against the
            // current HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the read operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Always overwrites the stored service, so calling with no argument resets it to null.
            this._domainService = domainService;
            // Null principal and context keep IsAuthorized from doing a context lookup that would
            // undo the assignment above.
            return this.IsAuthorized(null, null);
        }
    }

}
