/*
 * Each attribute class answers one authorization question: may the caller perform one kind of
 * operation (Insert, Update, Delete or Query) on one resource name string? The answer comes from
 * BeltaroAutorization.ValidateAuthorization, which returns the AuthorizationResult. There are two
 * ways in. The framework can call IsAuthorized with its own context, or code can call Authorize,
 * passing a DadosPdvDSDomainService or nothing. Authorize stores that service in the instance
 * field and then calls IsAuthorized with two nulls. In both paths the request headers come from
 * the domain service's Headers when a service is found, and otherwise from
 * ServiceHelper.GetHttpHeaders().
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// _Auth Services
    /// </summary>
    public class UploadCertificadoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read. The result depends only on the fixed operation
        /// kind, the fixed resource string and the headers chosen below. The final false is passed
        /// unchanged by every class here.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // The `as` cast turns a service of another type into null. So "no service registered"
            // and "wrong type returned" behave the same way: both fall back to the ambient headers
            // on the next line.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Worked example: Authorize() with no argument leaves _domainService null and passes a
            // null context, so domainService stays null and the headers come from
            // ServiceHelper.GetHttpHeaders(). Authorize(svc) instead sends svc.Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.UploadCertificado", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// The parameter defaults to null, so callers outside a domain service can still check
        /// permission using only the ambient HTTP headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // The field is overwritten on every call, null included. Calling Authorize() without
            // an argument therefore clears a service stored by an earlier call on the same
            // instance.
            this._domainService = domainService;
            // Passing a null context skips the GetService lookup, so only the service stored just
            // above, or the ambient headers, decide the result.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class UploadCertificadoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds whatever the last Authorize call on this instance passed; it stays null until
        /// Authorize is called.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Same flow as the Insert class for UploadCertificado; only the AuthorizationType sent on
        /// differs.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // On the framework path the context is non-null, so the domain service is fetched from
            // it. On the Authorize path the context is null and this line leaves domainService
            // unchanged.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Asks for Delete rights on the UploadCertificado resource string. Nothing else in the
            // request changes the answer besides the headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.UploadCertificado", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Replaces any service kept from a previous call before the check runs.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class UploadCertificadoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the other classes: set only by Authorize and read at the start of
        /// IsAuthorized.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Query rights on UploadCertificado. In this file that resource gets Insert, Delete
            // and Query attributes, but no Update one.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.UploadCertificado", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Returns the validator's result as is; this class adds no caching or post-processing.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class URLDanfeUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Read first in IsAuthorized, so a service passed to Authorize takes precedence over one
        /// found in the framework context.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Update rights on the URLDanfe resource string. The resource string and the operation
            // kind are the only values that change from class to class.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.URLDanfe", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // Replaces any service stored by an earlier call, null included.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class URLDanfeInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Stays null when the framework calls IsAuthorized directly without Authorize ever having
        /// run on this instance.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Insert rights on URLDanfe. The headers come from the domain service when one was
            // found, otherwise from the current HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.URLDanfe", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class URLDanfeDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize, below.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Delete rights on URLDanfe.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.URLDanfe", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Passes null for both arguments; IsAuthorized ignores the principal and treats the
            // null context as "no lookup".
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class URLDanfeQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the last value given to Authorize, or null.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Query rights on URLDanfe.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.URLDanfe", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class VeicProdUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same lifecycle as the other fields: written by Authorize, read at the start of
        /// IsAuthorized.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Update rights on the VeicProd resource string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.VeicProd", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears the stored service, so the next check uses the context lookup
            // or the ambient headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class VeicProdInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize is called on this instance.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Insert rights on VeicProd.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.VeicProd", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class VeicProdDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Delete rights on VeicProd.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.VeicProd", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// _Auth Services
    /// </summary>
    public class VeicProdQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Read before the context lookup, so a service stored by Authorize wins over the
        /// framework's.
        /// </summary>
        private DadosPdvDS.DadosPdvDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDS.DadosPdvDSDomainService)) as DadosPdvDS.DadosPdvDSDomainService;
            // Query rights on VeicProd. When neither a stored nor a context service exists, the
            // ambient HTTP headers are used.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.VeicProd", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders(), false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // The result of the check comes straight from the validator.
            return this.IsAuthorized(null, null);
        }
    }
}
