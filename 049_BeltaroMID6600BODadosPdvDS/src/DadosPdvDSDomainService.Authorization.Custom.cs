/*
 * Authorization attributes for the DadosPdvDS domain service, one class per entity and operation
 * (Update, Insert, Delete, Query). Each class whose name ends in Auto calls ValidateAuthorization
 * with an AuthorizationType and a fully qualified resource name, and passes request headers. The
 * headers come from a DadosPdvDSDomainService when one is available, and otherwise from
 * ServiceHelper.GetHttpHeaders(). The service is either handed to Authorize by calling code or
 * found through the AuthorizationContext that the framework passes to IsAuthorized. The classes
 * without Auto return Allowed and read neither principal nor context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    #region Authorization tags - SECURITY CHECK ACTIONS

    /// <summary>
    /// Checks Update permission on AssinaturaReinf. Every other Auto class repeats this body and
    /// changes only the AuthorizationType member and the resource string, so a change to how
    /// headers are chosen has to be made in each class. AssinaturaReinf has only Auto attributes
    /// here, with no Allowed-only counterparts.
    /// </summary>
    public class AssinaturaReinfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read. The decision depends only on the operation type,
        /// the resource name and the headers. Whatever ValidateAuthorization returns is passed back
        /// unchanged.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Headers come from the service when one was found, and otherwise from the current
            // request through ServiceHelper. For example, Authorize() with no argument sets the
            // field to null and passes a null context, so the ?. lookup yields null and
            // GetHttpHeaders() supplies the headers.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.AssinaturaReinf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check directly, outside the framework's attribute pipeline. It passes
        /// null for both principal and context, so only the given service, or failing that the HTTP
        /// headers, feeds the decision.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // This assignment has to come before IsAuthorized, because IsAuthorized reads the
            // field first. Every call overwrites the field, so Authorize(null) clears a service
            // stored by an earlier call.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check on AssinaturaReinf, built the same way as the Update class above, but
    /// ValidateAuthorization receives AuthorizationType.Insert.
    /// </summary>
    public class AssinaturaReinfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// A service set through Authorize wins. When there is none, the context lookup is used,
        /// and the ?. operator turns a null context into a null service instead of throwing.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The resource string is the same one the other AssinaturaReinf attributes pass, so
            // the four checks for this entity differ only in the operation type.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.AssinaturaReinf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument and then runs the check with null principal and context. A null
        /// argument therefore falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }


        /// <summary>
        /// Holds the service from the most recent Authorize call. It stays null until Authorize is
        /// called with a non-null service, and IsAuthorized then uses the context lookup.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check on AssinaturaReinf. It passes AuthorizationType.Delete with the same resource
    /// string as the other AssinaturaReinf attributes.
    /// </summary>
    public class AssinaturaReinfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Finds the service the same way as its siblings: the field first, then the context.
        /// Without a service, the headers are read from the current HTTP request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.AssinaturaReinf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the Delete check. The field must be set before IsAuthorized runs,
        /// or the previous call's service would be used.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Service from the last Authorize call. When it is null, IsAuthorized uses the context
        /// lookup.
        /// </summary>
        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Query check on AssinaturaReinf. It passes AuthorizationType.Query, the read operation in
    /// this set of four.
    /// </summary>
    public class AssinaturaReinfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same lookup order as the other Auto attributes. Only the principal is ignored; the
        /// context is used just to look up a service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.AssinaturaReinf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the Query check on demand. When called with no argument, the decision rests on
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Grants Update on AvisoConsumoIndevido for every call. The header-based check for the same
    /// entity and operation is the AvisoConsumoIndevidoUpdateCustomAuthorizationAutoAttribute class
    /// further down.
    /// </summary>
    public class AvisoConsumoIndevidoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without reading principal or context, so no input can make this check
        /// fail.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Insert on AvisoConsumoIndevido unconditionally. The body is identical to the Update
    /// class above.
    /// </summary>
    public class AvisoConsumoIndevidoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Delete on AvisoConsumoIndevido unconditionally. It performs no header or service
    /// lookup.
    /// </summary>
    public class AvisoConsumoIndevidoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Query on AvisoConsumoIndevido unconditionally. This is the last of the four
    /// Allowed-only attributes for this entity.
    /// </summary>
    public class AvisoConsumoIndevidoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check on AvisoConsumoIndevido. It calls ValidateAuthorization with
    /// AuthorizationType.Update and the AvisoConsumoIndevido resource string.
    /// </summary>
    public class AvisoConsumoIndevidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The resource string names the entity. It must differ from the
            // AvisoConsumoIndevidoURL string further down, because those classes check a separate
            // resource.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field and then evaluates with null principal and context, so only the supplied
        /// service or the HTTP headers count.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check on AvisoConsumoIndevido, using AuthorizationType.Insert with the same resource
    /// string as its Update sibling.
    /// </summary>
    public class AvisoConsumoIndevidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, which may be null, before IsAuthorized reads it.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }


        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check on AvisoConsumoIndevido, using AuthorizationType.Delete.
    /// </summary>
    public class AvisoConsumoIndevidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A null argument makes IsAuthorized fall through both lookups and use the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Query check on AvisoConsumoIndevido, using AuthorizationType.Query.
    /// </summary>
    public class AvisoConsumoIndevidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the Query check on demand, using the service passed in or, if there is none, the
        /// HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Grants Update on AvisoConsumoIndevidoURL for every call. The checked variant is
    /// AvisoConsumoIndevidoURLUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class AvisoConsumoIndevidoURLUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Insert on AvisoConsumoIndevidoURL for every call, without reading principal or
    /// context.
    /// </summary>
    public class AvisoConsumoIndevidoURLInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Delete on AvisoConsumoIndevidoURL for every call.
    /// </summary>
    public class AvisoConsumoIndevidoURLDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Query on AvisoConsumoIndevidoURL for every call.
    /// </summary>
    public class AvisoConsumoIndevidoURLQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check on AvisoConsumoIndevidoURL. Its resource string ends in URL, so it is evaluated
    /// separately from AvisoConsumoIndevido.
    /// </summary>
    public class AvisoConsumoIndevidoURLUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same header choice as the other Auto classes: the service's Headers when a service
            // was found, and ServiceHelper.GetHttpHeaders() otherwise.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevidoURL", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check on AvisoConsumoIndevidoURL, using AuthorizationType.Insert.
    /// </summary>
    public class AvisoConsumoIndevidoURLInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevidoURL", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }


        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check on AvisoConsumoIndevidoURL, using AuthorizationType.Delete.
    /// </summary>
    public class AvisoConsumoIndevidoURLDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevidoURL", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Query check on AvisoConsumoIndevidoURL, using AuthorizationType.Query.
    /// </summary>
    public class AvisoConsumoIndevidoURLQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.AvisoConsumoIndevidoURL", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Grants Update on Avulsa for every call. The checked variant is
    /// AvulsaUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class AvulsaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Insert on Avulsa for every call.
    /// </summary>
    public class AvulsaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Delete on Avulsa for every call.
    /// </summary>
    public class AvulsaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Query on Avulsa for every call.
    /// </summary>
    public class AvulsaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check on Avulsa. It passes AuthorizationType.Update and the Avulsa resource string to
    /// ValidateAuthorization.
    /// </summary>
    public class AvulsaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Avulsa", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check on Avulsa, using AuthorizationType.Insert.
    /// </summary>
    public class AvulsaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Avulsa", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }


        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check on Avulsa, using AuthorizationType.Delete.
    /// </summary>
    public class AvulsaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Avulsa", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Query check on Avulsa, using AuthorizationType.Query.
    /// </summary>
    public class AvulsaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Avulsa", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    /// <summary>
    /// Grants Update on CnpjInvalido for every call.
    /// </summary>
    public class CnpjInvalidoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Insert on CnpjInvalido for every call. CnpjInvalido has no header-checked Insert
    /// attribute here.
    /// </summary>
    public class CnpjInvalidoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Delete on CnpjInvalido for every call. CnpjInvalido has no header-checked Delete
    /// attribute here.
    /// </summary>
    public class CnpjInvalidoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Query on CnpjInvalido for every call. CnpjInvalido has no header-checked Query
    /// attribute here.
    /// </summary>
    public class CnpjInvalidoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check on CnpjInvalido, and the only Auto attribute for this entity. It calls
    /// ValidateAuthorization with AuthorizationType.Update and the CnpjInvalido resource string.
    /// </summary>
    public class CnpjInvalidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.CnpjInvalido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and runs the check with null principal and context. Without a
        /// service, the HTTP headers decide the result.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        DadosPdvDSDomainService _domainService = null;
    }

    #endregion
}
