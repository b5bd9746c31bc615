/*
 * Decides whether ConsultarLoteRpsResposta operations, and calls into NFSeDomainService as a
 * whole, may run. Each Auto class resolves an NFSeDomainService, first from the field that
 * Authorize sets and then from the authorization context. It then hands that service's Headers, or
 * ServiceHelper.GetHttpHeaders() when no service is found, to
 * BeltaroAutorization.ValidateAuthorization with the operation kind and the entity's full name.
 * The classes without Auto in their name, and the attribute for the whole domain service, return
 * Allowed for every call. Authorize stores its argument on the attribute instance, and later
 * checks on that instance read it.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Beltaro.MID6600.BO.NFSe
{
    /// <summary>
    /// Verification for custom authorization on updates: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Update
    /// </summary>
    public class ConsultarLoteRpsRespostaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every ConsultarLoteRpsResposta update without reading the principal or the
        /// context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on inserts: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Insert
    /// </summary>
    public class ConsultarLoteRpsRespostaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every insert; the Auto insert attribute is the one that calls
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on deletes: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Delete
    /// </summary>
    public class ConsultarLoteRpsRespostaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every delete, whatever arguments arrive.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on queries: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Query
    /// </summary>
    public class ConsultarLoteRpsRespostaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every query, unlike
        /// ConsultarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verification for custom authorization on updates: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Update
    /// </summary>
    public class ConsultarLoteRpsRespostaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service stored by Authorize is used first; only when it is null is the context
            // asked, and a null context or a non-NFSeDomainService result leaves domainService
            // null.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(NFSeDomainService)) as NFSeDomainService;
            // Headers come from the resolved service or, with none, from
            // ServiceHelper.GetHttpHeaders(); the principal is never read, so the outcome rests
            // only on these headers, the Update kind and the entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(NFSeDomainService domainService = null)
        {
            // The service must be stored before the call below, because that call passes a null
            // context and the field is then the only route to the service's headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Null until Authorize runs; it keeps its value after Authorize returns.
        /// </summary>
        private NFSeDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on inserts: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Insert
    /// </summary>
    public class ConsultarLoteRpsRespostaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup order as the update check.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(NFSeDomainService)) as NFSeDomainService;
            // Only the kind changes here: Insert is validated for ConsultarLoteRpsResposta.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(NFSeDomainService domainService = null)
        {
            // Calling Authorize() with no argument makes the check use
            // ServiceHelper.GetHttpHeaders(), since the context is null as well.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private NFSeDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on deletes: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Delete
    /// </summary>
    public class ConsultarLoteRpsRespostaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup for the delete check.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(NFSeDomainService)) as NFSeDomainService;
            // Validates the Delete kind with the resolved headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(NFSeDomainService domainService = null)
        {
            // Stores the service, then checks with no principal or context.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        private NFSeDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization on queries: Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta.Query
    /// </summary>
    public class ConsultarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Helper method to test authorization context and get information about user rights to method.
        /// </summary>
        /// <param name="principal">Web principal</param>
        /// <param name="authorizationContext">Information about authorized method execution</param>
        /// <returns>Result of authorization check.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same lookup for the query check.
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(NFSeDomainService)) as NFSeDomainService;
            // Validates the Query kind for ConsultarLoteRpsResposta.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.NFSe.ConsultarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Call from data domain service when RIA service is implemented on IIS
        /// </summary>
        /// <param name="domainService">Data domain service</param>
        public AuthorizationResult Authorize(NFSeDomainService domainService = null)
        {
            // The field written here is read first by IsAuthorized on this same instance.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Shared between Authorize and IsAuthorized on this attribute object.
        /// </summary>
        private NFSeDomainService _domainService = null;
    }

    /// <summary>
    /// Verification for custom authorization: Beltaro.MID6600.BO.NFSe.NFSeDomainService
    /// </summary>
    public class NFSeDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every call covered by this attribute without any header check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
