/*
 * Supplies authorization attributes for update, insert, delete and query on LjEtlCtbExcecaoGrupo.
 * The four plain attributes return Allowed for any principal and context. The four Auto attributes
 * call BeltaroAutorization.ValidateAuthorization with the matching AuthorizationType and HTTP
 * headers from a LjEtlCtbExcecaoGrupoDomainService, or from ServiceHelper.GetHttpHeaders() when
 * none is found. Each Auto attribute runs either through IsAuthorized from the framework or
 * through Authorize, which stores the service in a field before the same check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo
{
    /// <summary>
    /// Returns Allowed without reading the principal or the context, so the outcome never depends
    /// on the caller.
    /// </summary>
    public class CtbExcecaoGrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute        
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {      
            var result = AuthorizationResult.Allowed;            
            return result;
        }
    }
 
    /// <summary>
    /// Same unconditional Allowed result, for inserts.
    /// </summary>
    public class CtbExcecaoGrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var result = AuthorizationResult.Allowed;            
            return result;
        }
    }
 
    /// <summary>
    /// Same unconditional Allowed result, for deletes and queries alike below.
    /// </summary>
    public class CtbExcecaoGrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var result = AuthorizationResult.Allowed;            
            return result;
        }
    }

    public class CtbExcecaoGrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var result = AuthorizationResult.Allowed;            
            return result;
        }
    }    

    public class CtbExcecaoGrupoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept between calls, so a later IsAuthorized on this instance
        /// uses the last stored service before looking at the context.
        /// </summary>
        private LjEtlCtbExcecaoGrupoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored field is tried first, then the context's service lookup. A null
            // authorizationContext yields a null service through ?. rather than an exception.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoGrupoDomainService)) as LjEtlCtbExcecaoGrupoDomainService;

            // Headers come from the resolved service. When neither source gave one, as with
            // Authorize() and a null context, ServiceHelper.GetHttpHeaders() is used instead.
            var result = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        /// <summary>
        /// Direct entry point outside the attribute pipeline. A null argument clears any earlier
        /// stored service. The null principal and context leave the headers as the only request
        /// input.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update Auto attribute; only the AuthorizationType passed on
    /// differs.
    /// </summary>
    public class CtbExcecaoGrupoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoGrupoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoGrupoDomainService)) as LjEtlCtbExcecaoGrupoDomainService;

            var result = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart; resolution and header fallback match the update version.
    /// </summary>
    public class CtbExcecaoGrupoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoGrupoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoGrupoDomainService)) as LjEtlCtbExcecaoGrupoDomainService;
                                                          
            var result = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart; resolution and header fallback match the update version.
    /// </summary>
    public class CtbExcecaoGrupoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoGrupoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbExcecaoGrupoDomainService)) as LjEtlCtbExcecaoGrupoDomainService;

            var result = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return result;
        }

        /// <summary>
        /// Stores the argument, even null, then runs the check with no principal or context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoGrupoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }         
}
