/*
 * Decides whether operations on the DadosPdvDS entities TempoMedioAutorizacao, TempoMedioClient
 * and vol may run, with one attribute class per entity and operation. Every Auto class takes the
 * same path. It uses the domain service stored by Authorize or, failing that, asks the
 * authorization context for a DadosPdvDSDomainService. It then passes that service's Headers, or
 * ServiceHelper.GetHttpHeaders() when no service is found, to
 * BeltaroAutorization.ValidateAuthorization, together with the operation kind and the entity's
 * full name. The classes without Auto in their name return Allowed for every call, and Authorize
 * leaves its argument in an instance field that later IsAuthorized calls on the same object read.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Verification for custom authorization on queries: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao.Query
    /// </summary>
    public class TempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The field set by Authorize takes precedence over the context, so a service passed to
            // Authorize wins even when a context is also available; the field is null until
            // Authorize runs, or when Authorize was called with no argument.
            var domainService = this._domainService;
            // The null-conditional call tolerates the null context that Authorize passes, and the
            // as cast turns a missing or differently typed service into null instead of throwing.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Headers from a found service win; when Authorize() is called with no argument, both
            // lookups give null and the headers come from ServiceHelper.GetHttpHeaders() instead.
            // The principal parameter is never read, so the outcome rests only on these headers,
            // the Query kind and the TempoMedioAutorizacao entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The service must be stored before IsAuthorized runs, because null is passed for the
            // context and the field is then the only way to reach the service's headers; the value
            // stays in the field after this method returns and is used by any later check on this
            // instance.
            this._domainService = domainService;
            // Both arguments are null, so the result depends only on the stored service or,
            // without one, on the fallback headers.
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Written only by Authorize and read only by IsAuthorized, which ties the two methods
        /// together through this instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on updates: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Update
    /// </summary>
    public class TempoMedioClientUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every TempoMedioClient update without reading the principal or the context; the
        /// header-based check for the same operation lives in
        /// TempoMedioClientUpdateCustomAuthorizationAutoAttribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on inserts: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Insert
    /// </summary>
    public class TempoMedioClientInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every TempoMedioClient insert without any lookup, unlike the Auto insert
        /// attribute, which calls ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on deletes: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Delete
    /// </summary>
    public class TempoMedioClientDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every TempoMedioClient delete, whatever principal or context is given.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on queries: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Query
    /// </summary>
    public class TempoMedioClientQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every TempoMedioClient query; the Auto query attribute performs the header check
        /// instead.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on updates: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Update
    /// </summary>
    public class TempoMedioClientUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution order as the other Auto classes: the stored service first, then the
            // context.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Checks the Update kind against the TempoMedioClient name; headers come from the
            // resolved service or, with none, from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stores the service so that the call below, which passes a null context, can still
            // reach its headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Stays null unless Authorize supplies a service.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on inserts: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Insert
    /// </summary>
    public class TempoMedioClientInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution as the update attribute: the field set by Authorize first, then the
            // context.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Only the kind differs from the update check; here Insert is validated for
            // TempoMedioClient.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The stored value persists, so a later framework call to IsAuthorized on this
            // instance also uses it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on deletes: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Delete
    /// </summary>
    public class TempoMedioClientDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolves the service in the same order; a null or unrelated context service leaves
            // domainService null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Validates Delete for TempoMedioClient with the resolved service's headers or the
            // ServiceHelper fallback.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Passing null here makes the check fall back to the context and then to
            // ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on queries: Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient.Query
    /// </summary>
    public class TempoMedioClientQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same two-step lookup as the other TempoMedioClient checks.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Query kind for TempoMedioClient; the trailing false is passed unchanged by every
            // check in this file.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioClient", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Sets the field read first by IsAuthorized, then runs the check with no principal or
            // context.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on updates: Beltaro.MID6600.BO.DadosPdvDS.vol.Update
    /// </summary>
    public class volUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The vol entity uses the same lookup, so a service given to Authorize is preferred
            // over the context.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Validates Update for the vol entity name, with the same header choice as the other
            // classes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.vol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Sets the field before the check, which receives no context of its own.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on inserts: Beltaro.MID6600.BO.DadosPdvDS.vol.Insert
    /// </summary>
    public class volInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup for the vol insert check.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Validates the Insert kind for vol.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.vol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The stored service remains on this instance after the call.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on deletes: Beltaro.MID6600.BO.DadosPdvDS.vol.Delete
    /// </summary>
    public class volDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup for the vol delete check.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Validates the Delete kind for vol.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.vol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stores the service for the check below.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on queries: Beltaro.MID6600.BO.DadosPdvDS.vol.Query
    /// </summary>
    public class volQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup for the vol query check.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Validates the Query kind for vol; with no service found, the ServiceHelper headers
            // are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.vol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Sets the field, then checks with null principal and context.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private DadosPdvDSDomainService _domainService = null;
    }
}
