/*
 * Guards operations on the HistoricoConsulta resource with eight authorization attributes, one
 * plain and one Auto for each of Query, Update, Insert and Delete. The plain ones return Allowed
 * unconditionally. Each Auto one passes its own AuthorizationType, the name
 * "Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta" and a header set to
 * BeltaroAutorization.ValidateAuthorization. The header set is the Headers of a
 * DadosPdvDSDomainService when one is available, and the HTTP request headers otherwise. The
 * service is taken from the value stored by Authorize before the framework's authorization context
 * is consulted. Authorize stores its argument and then runs IsAuthorized with no principal or
 * context, so a direct call is decided by that argument alone.
 */
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary/>
    public class HistoricoConsultaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal is never read, so even an anonymous caller is allowed to query.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary/>
    public class HistoricoConsultaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Whatever ValidateAuthorization returns, allowed or denied, is passed straight back.
            // This method neither catches nor changes it, so any exception it throws reaches the
            // caller.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces the stored service even with null. A null argument therefore makes this
            // call use the HTTP request headers.
            _domainService = domainService;
            // With null for both arguments, the context lookup yields null. Example:
            // Authorize(service) checks service.Headers, while Authorize() falls back to
            // ServiceHelper.GetHttpHeaders().
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class HistoricoConsultaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same rule as the Update attribute's field: the value from the last Authorize call stays
        /// and takes precedence over the context on later calls.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Stored service first, then the context's service if it is a DadosPdvDSDomainService,
            // otherwise null.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Only AuthorizationType.Insert distinguishes this from the Update check; resource
            // name and header choice are identical.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the Insert decision for the service just stored.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class HistoricoConsultaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null authorizationContext is tolerated by `?.`, which is what Authorize relies on.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete is checked against the same resource name as the other three Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Clears any earlier service when called without an argument.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class HistoricoConsultaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query check. HistoricoConsultaQueryCustomAuthorizationAttribute above allows the
            // same operation without this call.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.HistoricoConsulta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Same pattern: store, then decide with a null principal and context.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class HistoricoConsultaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Counterpart of the Update Auto attribute that skips ValidateAuthorization and always
            // allows.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class HistoricoConsultaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Insert without consulting headers or services.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class HistoricoConsultaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows Delete; no state and no lookup.
            return AuthorizationResult.Allowed;
        }
    }
}
