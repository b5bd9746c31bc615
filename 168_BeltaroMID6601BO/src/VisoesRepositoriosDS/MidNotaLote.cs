/*
 * Declares authorization attributes for the note-lot entities and their movement and email
 * records, with a plain kind and an Auto kind for each operation. The plain kinds grant Update,
 * Insert, Delete or Query without checking anything. The Auto kinds first pick a domain service,
 * either one stored by an earlier Authorize call or one fetched from the authorization context.
 * They take that service's Headers or, when no service is found, the current HTTP headers from
 * ServiceHelper. They pass those headers, an operation type, the fixed MidNota permission name and
 * false to BeltaroAutorization.ValidateAuthorization, and return its result unchanged. Authorize
 * must write the field before it calls IsAuthorized with null principal and context, because the
 * method reads the service only from that field.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using TCS0101.BO;
    using Beltaro.MID6601.BO;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants Update to every caller. The principal and context are never read, so no input,
        /// null included, can make this return anything but Allowed.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Insert counterpart of the plain Update attribute. It returns Allowed without calling the
        /// validator or reading any headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants Delete unconditionally. Unlike the Delete Auto attribute of the same prefix, it
        /// never calls BeltaroAutorization.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants Query unconditionally. A null principal or context is accepted because neither is
        /// touched.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// The decision comes entirely from ValidateAuthorization with AuthorizationType.Update.
        /// This override adds no test of its own and never reads the principal argument.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // With no context, as when Authorize passes null, no lookup happens. A context
                // whose GetService returns null or an object of another type also leaves the local
                // null through the as cast.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            // Trace: Authorize() stores null, and IsAuthorized(null, null) skips the lookup.
            // ServiceHelper.GetHttpHeaders() then supplies the headers, and the validator receives
            // Update, the MidNota name and false.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Calls the check directly. Any argument, null included, replaces the stored service, so
        /// calling with none forces the HTTP header path.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // This write must happen before the call below, because IsAuthorized takes no service
            // parameter and reads the service only from this field.
            _domainService = domainService;
            // Null arguments are enough here. The principal is ignored, and a null context sends
            // the selection straight to the stored service or the HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Follows the same selection order as the Update Auto attribute: stored service, then
        /// context service, then HTTP headers. Only AuthorizationType.Insert differs.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            // Every Auto attribute in this file passes this same MidNota string. The validator
            // therefore tells lot, movement and email checks apart only by the operation type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// A null argument clears the stored service for this instance.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // The value stays on the instance after this call returns. Any later IsAuthorized on
            // the same instance reads it first, including a call made by the framework.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Delete check for the lot entity, following the same flow as the Insert and Update Auto
        /// attributes.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // If the framework's context yields no VisoesRepositoriosDSDomainService, the
                // conditional in the return statement falls back to the HTTP headers instead of
                // failing.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            // Headers come from exactly one source: the chosen service's Headers property when a
            // service exists, otherwise ServiceHelper.GetHttpHeaders(). The two sources are never
            // merged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Calls the check directly. The service passed, or null, replaces any stored one.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Query check. The validator's AuthorizationResult is returned unchanged, so whatever it
        /// reports, allowed or denied, reaches the caller.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Direct entry point for code that needs the Query check outside the framework pipeline.
        /// Called with no argument, it takes the headers from ServiceHelper.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Assigning null here also erases a service stored by an earlier Authorize call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any principal and context. No header or service is consulted.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Unconditional grant. The Insert Auto attribute of the same prefix, by contrast, defers
        /// to the validator.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed, so applying this attribute places no restriction on any caller.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without inspecting the request in any way.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Update check with the same MidNota name as the lot Update Auto attribute. For the same
        /// headers, both classes send identical arguments to the validator.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // A non-null field bypasses the context entirely, even when the framework does pass a
            // context.
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            // The trailing false is passed unchanged by every Auto attribute in this file. Only
            // the operation type and the header source vary between calls.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service. Passing nothing resets the instance to the HTTP header
        /// path.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Insert check. The validator receives the same arguments as from the lot Insert Auto
        /// attribute when the headers are the same.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context short-circuits the conditional, so GetService is never called on
                // a null reference.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Stores the service, null included, then runs the Insert check with no principal or
        /// context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Delete check with the same inputs as the lot Delete Auto attribute.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Each call overwrites the field. Reusing one instance for several direct calls therefore
        /// needs each call to pass the service it wants; otherwise the headers come from
        /// ServiceHelper.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Lote de Notas.
    /// </summary>
    public class MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Query check. The principal is not forwarded: the validator receives only the headers,
        /// the operation type, the name and false.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Runs the Query check from code and returns the validator's result directly.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Overwrites the stored service even when the argument is null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants movement Update to every caller without any check.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants movement Insert unconditionally. Neither the principal nor the context is read.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants movement Delete, whatever principal or context is supplied.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants movement Query unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Movement Update check. It sends the same MidNota permission name and Update type as the
        /// lot Update Auto attribute, so for equal headers the validator gets equal inputs.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as cast makes a service of the wrong type behave like a missing one instead
                // of throwing.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Calls the check directly. The argument, null included, replaces the stored service.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Movement Insert check, using the stored-service, then context-service, then HTTP-header
        /// order.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Direct-call entry for movement Insert. Calling it with no argument resets the field, so
        /// the HTTP headers are used.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Movement Delete check, delegated wholly to the validator.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Direct-call entry for movement Delete. The result is whatever IsAuthorized returns.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento.
    /// </summary>
    public class MidNotaLoteMovQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Movement Query check. Its outcome depends only on the headers selected and the Query
        /// type.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Direct-call entry for movement Query. Passing a service makes its Headers the source for
        /// this call and for later calls on the instance.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento Email.
    /// </summary>
    public class MidNotaLoteMovEmailUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants email Update to every caller without any check.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento Email.
    /// </summary>
    public class MidNotaLoteMovEmailInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants email Insert unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento Email.
    /// </summary>
    public class MidNotaLoteMovEmailDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants email Delete unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento Email.
    /// </summary>
    public class MidNotaLoteMovEmailQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Grants email Query unconditionally.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento Email.
    /// </summary>
    public class MidNotaLoteMovEmailUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Email Update check using the same MidNota name and Update type as the lot and movement
        /// Update Auto attributes.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            // Example: a framework call whose context holds a service reads that service's
            // Headers, so ServiceHelper.GetHttpHeaders() is never called on that path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Calls the check directly. The argument replaces any stored service, and null forces the
        /// HTTP header path.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Acesso Nota Lote Movimento Email.
    /// </summary>
    public class MidNotaLoteMovEmailInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Email Insert check, following the same selection order as the other Auto attributes.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            // A service that is present but whose Headers is null still takes the service branch.
            // ServiceHelper is consulted only when no service was found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Overwrites the stored service even when the argument is null.
            _domainService = domainService;
            // Returns the validator's Insert result, using the headers chosen from the service
            // just stored or from the HTTP request.
            return IsAuthorized(null, null);
        }
    }
}
