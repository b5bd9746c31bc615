/*
 * Declares authorization attributes for MidNotaEntrada and MidNotaEntradaDTO, one per operation,
 * plus Update and Insert attributes for MidNotaEntradaEvento. The plain variants grant every
 * request outright. The Auto variants hand three things to the shared ValidateAuthorization helper
 * and return its verdict: an operation type, the entity's full type name as a string, and a header
 * set. The headers come from the domain service when one is available, either stored by Authorize
 * or fetched from the authorization context, and otherwise from ServiceHelper.GetHttpHeaders.
 * Authorize lets service code run the same check directly: it stores the given service and then
 * calls IsAuthorized with no principal and no context.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaEntradaDS;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS
{
    /// <summary>
    /// Update check for MidNotaEntrada that grants every request. IsAuthorized ignores both the
    /// principal and the context and returns Allowed, so this check never refuses a member marked
    /// with it. The CA1019 suppression on each class only silences that analysis rule and does not
    /// change behavior.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the class above, also returning Allowed unconditionally, so any
    /// restriction on inserts has to come from code other than this attribute.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete pass-through: returns Allowed for every principal, including a null one, and never
    /// reads the context.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query pass-through with the same unconditional Allowed result as the Update, Insert and
    /// Delete ones above.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for MidNotaEntrada that defers to ValidateAuthorization with
    /// AuthorizationType.Update. It runs in one of two ways: the framework calls IsAuthorized with
    /// a real context, or service code calls Authorize and supplies the service itself.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Take the service stored by Authorize first, so an explicitly passed service wins
            // over whatever the context would return.
            var domainService = _domainService;
            // The context is consulted only when nothing was stored. A null context, which is what
            // Authorize always passes, leaves domainService null instead of throwing.
            if ((domainService == null))
            {
                // The GetService result is cast explicitly, so an object of another type raises
                // InvalidCastException, while a null result just keeps domainService null.
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            // Worked trace: Authorize() with no argument clears the field and passes a null
            // context, so domainService stays null and the headers come from
            // ServiceHelper.GetHttpHeaders(). Authorize(svc) passes svc.Headers instead. The
            // principal parameter is never read, so the header set is the only caller data given
            // to the check. The entity name is a string literal and would not follow a rename of
            // the class.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // Overwrites the stored service on every call. Passing null, the default, clears a
            // service stored earlier, so the lookup falls back to the context and then to the HTTP
            // headers.
            _domainService = domainService;
            // A null principal and context are passed because IsAuthorized needs neither once a
            // service is stored, and its context branch tolerates null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert variant of the Auto check. It uses the same lookup order (stored service, then
    /// context, then HTTP headers) but asks ValidateAuthorization about AuthorizationType.Insert.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // Stores the given service, or null, before evaluating, so this call's result depends
            // on its own argument and not on a service passed in an earlier call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant of the Auto check, passing AuthorizationType.Delete for MidNotaEntrada with
    /// the same fallback from stored service to context to HTTP headers.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant for MidNotaEntrada: AuthorizationType.Query, with the headers chosen the same
    /// way.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            // Example: the framework calls with a context whose GetService returns a
            // MidNotaEntradaDSDomainService s, and no service is stored. Then domainService is s,
            // and s.Headers is passed along with Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Plain pass-throughs for MidNotaEntradaDTO, mirroring the MidNotaEntrada ones; this Update
    /// check always returns Allowed.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTOUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert on the DTO: Allowed for every request.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTOInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete on the DTO: Allowed for every request.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTODeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query on the DTO: Allowed for every request.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTOQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The Auto checks for the DTO follow the same flow as the entity versions but pass the
    /// MidNotaEntradaDTO type name. The helper therefore receives the DTO and the entity as
    /// different names under the same operation type.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTOUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            // Update with the DTO type name; headers come from the stored or context service, or
            // else from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntradaDTO", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// DTO Insert check; it differs from the DTO Update check only in passing
    /// AuthorizationType.Insert.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTOInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntradaDTO", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // The argument becomes the header source. With no argument the headers come from
            // ServiceHelper.GetHttpHeaders(), because IsAuthorized then receives a null context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// DTO Delete check: AuthorizationType.Delete, with the same fallback order.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTODeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntradaDTO", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// DTO Query check: AuthorizationType.Query, with the same fallback order.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaDTOQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        // Armazena a instância do DomainService
        private MidNotaEntradaDSDomainService _domainService;

        // Contém a lógica de validação da permissão de acesso do usuário ao método
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((MidNotaEntradaDSDomainService)(authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService))));
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntradaDTO", (domainService == null ? ServiceHelper.GetHttpHeaders() : ((MidNotaEntradaDSDomainService)(domainService)).Headers), false);
        }

        // Disponibiliza a validação de permissão para a camada de serviço
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Returns the helper's result unchanged. Nothing here caches the verdict, so every
            // call evaluates again.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Plain Update attribute for MidNotaEntradaEvento; like the other plain ones it returns
    /// Allowed for every request.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaEventoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Plain Insert attribute for MidNotaEntradaEvento, also Allowed unconditionally.
    /// </summary>
    [SuppressMessageAttribute("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
    public class MidNotaEntradaEventoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
