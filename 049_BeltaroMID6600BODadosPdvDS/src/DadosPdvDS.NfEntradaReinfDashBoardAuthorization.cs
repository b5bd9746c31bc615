/*
 * Provides authorization attributes, one per operation (Update, Insert, Delete, Query) for each of
 * several DadosPdvDS record types. Each plain variant returns Allowed unconditionally. Each "Auto"
 * variant passes the operation kind, the record's fully qualified type name and a header set to
 * BeltaroAutorization.ValidateAuthorization, and returns its result. The headers come from the
 * first source present: a service stored by Authorize, a service resolved from the call's
 * AuthorizationContext, or ServiceHelper.GetHttpHeaders(). Authorize stores its argument and then
 * runs the same check with a null principal and context. The classes share no state with one
 * another; each Auto instance holds only its own stored service.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// Permits updates of DadosNfEntradaRetorno with no check: the override never reads the
    /// principal or the context, so a null for either still yields Allowed.
    /// </summary>
    public class DadosNfEntradaRetornoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Same unconditional Allowed as the update variant, applied to inserts of
    /// DadosNfEntradaRetorno.
    /// </summary>
    public class DadosNfEntradaRetornoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Deletes of DadosNfEntradaRetorno pass this attribute every time; any real permission check
    /// has to come from the Auto variant.
    /// </summary>
    public class DadosNfEntradaRetornoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Queries of DadosNfEntradaRetorno are never refused by this attribute, whatever the caller or
    /// context.
    /// </summary>
    public class DadosNfEntradaRetornoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Header-based rule for updating DadosNfEntradaRetorno records; the decision rests wholly on
    /// BeltaroAutorization.ValidateAuthorization.
    /// </summary>
    public class DadosNfEntradaRetornoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The null check on authorizationContext matters because Authorize passes null for it;
            // without the guard, a direct Authorize call with no service would throw instead of
            // falling back to the headers.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Headers are chosen by whether a service was found. With a stored or resolved
            // service, its Headers are sent; with none, the current request's headers from
            // ServiceHelper are sent. Either way the operation is fixed as Update and the resource
            // as the DadosNfEntradaRetorno type-name string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code call the permission check directly, outside the attribute pipeline; the given
        /// domain service replaces any one stored earlier, and passing null clears it so the next
        /// check falls back to the context or the request headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert counterpart of the Update Auto attribute above: same header resolution, but it asks
    /// ValidateAuthorization about AuthorizationType.Insert.
    /// </summary>
    public class DadosNfEntradaRetornoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        /// <summary>
        /// Read first by IsAuthorized, so once Authorize stores a service here, it wins over
        /// anything in the context until another Authorize call replaces or clears it.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // If GetService returns nothing, or an object of another type, the "as" cast leaves
            // domainService null and the next line uses the HTTP request headers.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Example: Authorize(svc) sends svc.Headers with Insert; Authorize() with no argument
            // has no service and no context, so it sends ServiceHelper.GetHttpHeaders() instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing null is allowed and also clears any service stored by an earlier call on this
        /// instance.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            // Null principal and context are passed on purpose: the check relies only on the
            // stored service or the request headers, and the context guard tolerates null.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete counterpart for DadosNfEntradaRetorno; only the AuthorizationType passed to
    /// ValidateAuthorization differs from the Update and Insert Auto attributes.
    /// </summary>
    public class DadosNfEntradaRetornoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Whatever ValidateAuthorization returns is passed back as is; this class adds no
            // allow or deny rule of its own.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query counterpart for DadosNfEntradaRetorno, resolving headers in the same three steps:
    /// stored service, context service, request headers.
    /// </summary>
    public class DadosNfEntradaRetornoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Returns the same AuthorizationResult the framework would get, so code outside the
        /// attribute pipeline can test read permission before running a query.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// Unconditional Allowed for updates of DadosNfEntradaStatusHubFiscal; the principal and
    /// context are ignored.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Inserts of DadosNfEntradaStatusHubFiscal always pass this attribute.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Deletes of DadosNfEntradaStatusHubFiscal always pass this attribute.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Queries of DadosNfEntradaStatusHubFiscal always pass this attribute.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Checks Update permission on DadosNfEntradaStatusHubFiscal; its behavior matches the
    /// DadosNfEntradaRetorno Auto attributes, with only the resource name string changed.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The resource string must name DadosNfEntradaStatusHubFiscal; if it named another
            // type, ValidateAuthorization would be asked about a different record than the one
            // being changed.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaStatusHubFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Storing the service before the check lets IsAuthorized see it, because the call passes
        /// no context from which a service could be resolved.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert permission check for DadosNfEntradaStatusHubFiscal, using the same header-resolution
    /// order as the other Auto attributes.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaStatusHubFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete permission check for DadosNfEntradaStatusHubFiscal; the result comes straight from
    /// ValidateAuthorization.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaStatusHubFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query permission check for DadosNfEntradaStatusHubFiscal.
    /// </summary>
    public class DadosNfEntradaStatusHubFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosNfEntradaStatusHubFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// Unconditional Allowed for updates of Dados_EDFReinf, regardless of principal or context.
    /// </summary>
    public class Dados_EDFReinfUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Inserts of Dados_EDFReinf always pass this attribute.
    /// </summary>
    public class Dados_EDFReinfInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Deletes of Dados_EDFReinf always pass this attribute.
    /// </summary>
    public class Dados_EDFReinfDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Queries of Dados_EDFReinf always pass this attribute.
    /// </summary>
    public class Dados_EDFReinfQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Update permission check for Dados_EDFReinf; the resource name passed on keeps the underscore
    /// exactly as in the type name.
    /// </summary>
    public class Dados_EDFReinfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // With no stored service and no context service, this decision depends only on the
            // ambient HTTP request's headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Dados_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert permission check for Dados_EDFReinf.
    /// </summary>
    public class Dados_EDFReinfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Dados_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete permission check for Dados_EDFReinf.
    /// </summary>
    public class Dados_EDFReinfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Dados_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query permission check for Dados_EDFReinf.
    /// </summary>
    public class Dados_EDFReinfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Dados_EDFReinf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A service stored here stays on the instance after the call returns, so later framework
        /// checks on the same instance use its Headers too.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// Unconditional Allowed for updates of DashBoardTotais.
    /// </summary>
    public class DashBoardTotaisUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Inserts of DashBoardTotais always pass this attribute.
    /// </summary>
    public class DashBoardTotaisInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Deletes of DashBoardTotais always pass this attribute.
    /// </summary>
    public class DashBoardTotaisDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Queries of DashBoardTotais always pass this attribute.
    /// </summary>
    public class DashBoardTotaisQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Update permission check for DashBoardTotais, routed through ValidateAuthorization with the
    /// DashBoardTotais resource string.
    /// </summary>
    public class DashBoardTotaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DashBoardTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert permission check for DashBoardTotais.
    /// </summary>
    public class DashBoardTotaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DashBoardTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete permission check for DashBoardTotais.
    /// </summary>
    public class DashBoardTotaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DashBoardTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query permission check for DashBoardTotais; a dashboard read is refused only when
    /// ValidateAuthorization refuses it.
    /// </summary>
    public class DashBoardTotaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DashBoardTotais", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// With Authorize() and no service argument, the check falls through to
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.MID6600.BO.DadosPdvDS {
    /// <summary>
    /// Unconditional Allowed for updates of DashBoardUF; the principal and context are not
    /// consulted.
    /// </summary>
    public class DashBoardUFUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Inserts of DashBoardUF always pass this attribute.
    /// </summary>
    public class DashBoardUFInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Deletes of DashBoardUF always pass this attribute.
    /// </summary>
    public class DashBoardUFDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
