/*
 * Defines two families of authorization attributes for the LojaMotivoConserto domain operations.
 * The plain attributes grant every request without looking at the principal or the context. The
 * Auto attributes pass an operation type (Update, Insert, Delete or Select) and the same fixed
 * name string to BeltaroAutorization.ValidateAuthorization, along with request headers. Those
 * headers come from a domain service when one is available, and from
 * ServiceHelper.GetHttpHeaders() when none is. The framework can call an Auto attribute through
 * IsAuthorized, or code can call it directly through Authorize, which supplies the service itself.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO
{
    namespace LjEtlLojaMotivoConserto
    {
        /// <summary>
        /// The result never depends on the principal or the context, so any operation marked with
        /// this attribute passes authorization for update.
        /// </summary>
        public class LojaMotivoConsertoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Same constant grant as the update attribute, applied to inserts.
        /// </summary>
        public class LojaMotivoConsertoInsertCustomAuthorizationAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Same constant grant, applied to deletes.
        /// </summary>
        public class LojaMotivoConsertoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Same constant grant, applied to queries.
        /// </summary>
        public class LojaMotivoConsertoQueryCustomAuthorizationAttribute : AuthorizationAttribute
        {
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        public class LojaMotivoConsertoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Authorize sets this field, and it stays on the instance, so a later framework call
            /// to IsAuthorized reuses whatever service the last Authorize call stored.
            /// </summary>
            private LjEtlLojaMotivoConsertoDomainService _domainService;

            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                // A stored service takes priority, and the authorization context is consulted only
                // when no service is stored.
                if (domainService == null)
                {
                    // The null-conditional call yields null when Authorize passes a null context,
                    // and the as cast yields null when the context does not provide this service
                    // type.
                    domainService = authorizationContext?.GetService(typeof(LjEtlLojaMotivoConsertoDomainService)) as LjEtlLojaMotivoConsertoDomainService;
                }

                // Example: Authorize() with no argument leaves both sources null, so the headers
                // come from ServiceHelper.GetHttpHeaders() instead of domainService.Headers.
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            /// <summary>
            /// Calls the check outside the framework pipeline. It passes a null principal and a
            /// null context, so the result rests only on the headers.
            /// </summary>
            public AuthorizationResult Authorize(LjEtlLojaMotivoConsertoDomainService domainService = null)
            {
                // This assignment must come before IsAuthorized runs, because that method reads
                // the field. Passing null also clears a service stored by an earlier call.
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        public class LojaMotivoConsertoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            private LjEtlLojaMotivoConsertoDomainService _domainService;

            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                // Resolves the service the same way as the update attribute: stored first, then
                // the context, then the HTTP header fallback.
                var domainService = _domainService;
                if (domainService == null)
                {
                    domainService = authorizationContext?.GetService(typeof(LjEtlLojaMotivoConsertoDomainService)) as LjEtlLojaMotivoConsertoDomainService;
                }

                // Only the Insert operation type sets this check apart from the other Auto
                // attributes.
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(LjEtlLojaMotivoConsertoDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        public class LojaMotivoConsertoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Holds the service stored by the last Authorize call on this instance, or null.
            /// </summary>
            private LjEtlLojaMotivoConsertoDomainService _domainService;

            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                if (domainService == null)
                {
                    domainService = authorizationContext?.GetService(typeof(LjEtlLojaMotivoConsertoDomainService)) as LjEtlLojaMotivoConsertoDomainService;
                }

                // The check is made with the Delete operation type.
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(LjEtlLojaMotivoConsertoDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        public class LojaMotivoConsertoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Holds the service stored by the last Authorize call on this instance, or null.
            /// </summary>
            private LjEtlLojaMotivoConsertoDomainService _domainService;

            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                if (domainService == null)
                {
                    domainService = authorizationContext?.GetService(typeof(LjEtlLojaMotivoConsertoDomainService)) as LjEtlLojaMotivoConsertoDomainService;
                }

                // Queries are checked as AuthorizationType.Select.
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(LjEtlLojaMotivoConsertoDomainService domainService = null)
            {
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }
    }
}
