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
        /// Cached across calls on the same attribute instance. Once set, later IsAuthorized calls
        /// reuse it instead of asking the context again, so a long-lived attribute keeps the first
        /// service it found.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the update operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context is only consulted while nothing is cached. A service set through
            // Authorize takes precedence over the one the context would supply.
            if (this._domainService == null)
            {
                // A null context, as passed by Authorize, leaves the field null. A context that
                // returns something other than this domain service type also yields null, because
                // of the "as" cast.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // With no domain service the headers come from the ambient HTTP request through
            // ServiceHelper. The "Beltaro.ETL9001.BO" string names the module being checked and
            // must match what BeltaroAutorization expects for update rights.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the update operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Overwrites any previously cached service, including with null. Passing null
            // therefore falls back to ServiceHelper.GetHttpHeaders in IsAuthorized.
            this._domainService = domainService;
            // The principal and context are passed as null, so the result depends only on the
            // service assigned just above or on the HTTP headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert authorization that delegates to BeltaroAutorization with AuthorizationType.Insert. It
    /// follows the same service-caching and header-fallback rules as the update variant.
    /// </summary>
    public class LojaMotivosCancelamentosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached per attribute instance. It is only replaced by a context lookup while null, or
        /// when Authorize assigns it.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the insert operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
            {
                // A null context or a service of another type leaves this null, which routes the
                // check to the HTTP headers.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // The header source is chosen per call. A null service means the current HTTP request
            // must be available for the check to see any headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the insert operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Replaces whatever was cached. Null here forces the HTTP-header path.
            this._domainService = domainService;
            // Null context ensures no lookup replaces the service just assigned.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete authorization that delegates to BeltaroAutorization with AuthorizationType.Delete. It
    /// follows the same service-caching and header-fallback rules as the update variant.
    /// </summary>
    public class LojaMotivosCancelamentosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached per attribute instance and reused by later checks until Authorize replaces it.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the delete operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
            {
                // Resolved from the context only when nothing is cached. A failed cast yields null
                // rather than throwing.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // Domain service headers are preferred. Without a service, the ambient HTTP headers
            // decide delete rights.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the delete operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Unconditionally replaces the cache, so a null argument clears a service found
            // earlier.
            this._domainService = domainService;
            // Runs the shared check with null principal and context, relying solely on the service
            // or headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query authorization that delegates to BeltaroAutorization with AuthorizationType.Query. It
    /// follows the same service-caching and header-fallback rules as the update variant.
    /// </summary>
    public class LojaMotivosCancelamentosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached per attribute instance. The first non-null service found is kept for later reads.
        /// </summary>
        private LjEtlLojaMotivosCancelamentosDomainService _domainService;

        /// <summary>
        /// Performs the check if the user is authorized to perform the read operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
            {
                // Only consulted while the cache is null. A context without this service type
                // yields null.
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMotivosCancelamentosDomainService)) as LjEtlLojaMotivosCancelamentosDomainService;
            }

            // Read rights are checked against the service headers if present, else against the
            // current HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Performs the check if the user is authorized to perform the read operation on LojaMotivosCancelamentos.
        /// </summary>
        /// <returns>Returns the result of user authorization test.</returns>
        public AuthorizationResult Authorize(LjEtlLojaMotivosCancelamentosDomainService domainService = null)
        {
            // Always overwrites the cache, so calling with no argument resets it to null.
            this._domainService = domainService;
            // Null principal and context keep IsAuthorized from doing a context lookup that would
            // undo the assignment above.
            return this.IsAuthorized(null, null);
        }
    }

}
