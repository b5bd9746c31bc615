/*
 * Gives the LorsanexXmlComprasDadosNfe update, insert, delete and query operations two sets of
 * authorization attributes. The plain set approves every request. The Auto set sends the operation
 * type and a fixed resource name to BeltaroAutorization.ValidateAuthorization, with request
 * headers taken from a LjEtlLorsanexXmlComprasDadosNfeDomainService or, when none is found, from
 * ServiceHelper.GetHttpHeaders. Code can also call an Auto attribute's Authorize directly: it
 * stores the given service and then runs the same check with no principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe
{
    #region Classes de customização das opções dos métodos usados pelo componente
    
    /// <summary>
    /// The principal and context are ignored here and the result is always Allowed, as in the three
    /// plain attributes below.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LorsanexXmlComprasDadosNfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LorsanexXmlComprasDadosNfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Update check that asks the central authorization service whether the caller may update
    /// LorsanexXmlComprasDadosNfe records.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize runs, and set back to null when Authorize gets no argument; the
        /// value stays after the call, so a later check on this instance uses it before any context
        /// lookup.
        /// </summary>
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // For example, Authorize() with no service passes a null context, so both sources are
            // null and the headers come from ServiceHelper.GetHttpHeaders.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            // The four Auto attributes share this resource name and differ only in the
            // AuthorizationType they pass.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }       

        /// <summary>
        /// Lets code outside the framework's attribute pipeline run the same check, optionally
        /// passing the service whose Headers should be sent.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            this._domainService = domainService;
            // The null context makes the lookup branch yield nothing, so only the stored service
            // or the current HTTP headers are used.
            return IsAuthorized(null, null);                
        }
    }
    /// <summary>
    /// Same flow as the Update check, but the service is asked about Insert.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            // Without a service from Authorize or from the context, the headers come from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }       

        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);                
        }
    }
    /// <summary>
    /// Same flow as the Update check, but the service is asked about Delete.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            // A context that does not supply the domain service leaves domainService null, and the
            // check then sends the HTTP headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }       

        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);                
        }
    }
    /// <summary>
    /// Same flow as the Update check, but the service is asked about Query.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            // The result of ValidateAuthorization is returned unchanged, so whether a query is
            // allowed is decided entirely by that service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9007.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }       

        public AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);                
        }
    }
    #endregion Classes de customização das opções dos métodos usados pelo componente
}
