/*
 * Defines authorization attributes for the LjLxEtlTipo and LjLxEtlTipoRetornaId entities, in two
 * kinds. The Custom attributes grant every request without looking at the principal or the
 * context. Each Auto attribute asks BeltaroAutorization.ValidateAuthorization about one
 * AuthorizationType (Update, Insert, Delete or Query) for a fixed entity name. It passes request
 * headers from a ManterEtlTiposDomainService when one is available, and from
 * ServiceHelper.GetHttpHeaders() otherwise. The framework calls IsAuthorized with a context from
 * which that service can be resolved; code can instead call Authorize with a service, which stores
 * it on the instance and then runs the same check with no context.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
    #region Autorização

    /// <summary>
    /// Returns Allowed for every update of LjLxEtlTipo, whatever principal or context is given;
    /// nothing here consults BeltaroAutorization.
    /// </summary>
    public class LjLxEtlTipoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every insert unconditionally, with the same body as the update attribute above.
    /// </summary>
    public class LjLxEtlTipoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every delete unconditionally; the principal and context arguments are ignored.
    /// </summary>
    public class LjLxEtlTipoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every query unconditionally, completing the four Custom attributes for LjLxEtlTipo.
    /// </summary>
    public class LjLxEtlTipoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for LjLxEtlTipo that does consult BeltaroAutorization; the Insert, Delete and
    /// Query Auto attributes below repeat this body and differ only in the AuthorizationType they
    /// pass.
    /// </summary>
    public class LjLxEtlTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The as-cast yields null instead of throwing when the context holds no
            // ManterEtlTiposDomainService. A null context, as Authorize passes, skips the lookup
            // entirely.
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // The result of ValidateAuthorization is returned unchanged. The string literal names
            // the entity being checked, and the headers come from the resolved service when there
            // is one, else from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check from code rather than through the framework. Example: Authorize(svc)
        /// stores svc and IsAuthorized(null, null) then uses svc.Headers. Authorize() with no
        /// argument sets the field back to null, so the check falls back to
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            // Assigned before the call because IsAuthorized gets no context on this path and can
            // only find the service through this field; the value stays on the instance after the
            // call returns.
            _domainService = domainService;

            // Both arguments are null, so the principal is never supplied on this path and only
            // the stored service or the HTTP headers decide the outcome.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update Auto attribute: same service lookup and header fallback,
    /// sending AuthorizationType.Insert for LjLxEtlTipo.
    /// </summary>
    public class LjLxEtlTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read first by IsAuthorized; null means the context lookup is
        /// tried.
        /// </summary>
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // Same entity name as the update check, so update and insert are told apart only by
            // the AuthorizationType argument.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same flow as the update attribute's Authorize: store the service, then check with no
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart, with the same lookup order: the stored service, then the context, then
    /// the HTTP headers.
    /// </summary>
    public class LjLxEtlTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // Delete maps to AuthorizationType.Delete, not to a type named Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, reached for reads of LjLxEtlTipo when this attribute is applied.
    /// </summary>
    public class LjLxEtlTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // AuthorizationType.Query with the LjLxEtlTipo entity name; headers are chosen the
            // same way as in the other three checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The next four Custom attributes grant every request for LjLxEtlTipoRetornaId, mirroring the
    /// unconditional ones for LjLxEtlTipo.
    /// </summary>
    public class
        LjLxEtlTipoRetornaIdUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class
        LjLxEtlTipoRetornaIdInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class
        LjLxEtlTipoRetornaIdDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class
        LjLxEtlTipoRetornaIdQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto attributes for LjLxEtlTipoRetornaId use the same lookup and fallback as the LjLxEtlTipo
    /// ones. The entity name they pass ends in RetornaId, so permissions are checked against that
    /// entity rather than LjLxEtlTipo.
    /// </summary>
    public class
        LjLxEtlTipoRetornaIdUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // Only the entity name literal differs from the LjLxEtlTipo update check; copying one
            // of these classes without changing the literal would check the wrong entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, or clears the field when called without one, before running
        /// the update check.
        /// </summary>
        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class
        LjLxEtlTipoRetornaIdInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // Insert check against the RetornaId entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class
        LjLxEtlTipoRetornaIdDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // Delete check against the RetornaId entity name; a null service still falls back to
            // ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class
        LjLxEtlTipoRetornaIdQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterEtlTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof (ManterEtlTiposDomainService)) as ManterEtlTiposDomainService);


            // Query check against the RetornaId entity name, with the same header source rules as
            // above.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                                    "Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId", //Nome da Entidade de Autorização
                                                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// As with every Authorize here, the stored service outlives this call and is used by any
        /// later IsAuthorized on the same instance.
        /// </summary>
        public AuthorizationResult Authorize(ManterEtlTiposDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    #endregion
}
