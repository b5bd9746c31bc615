/*
 * Four authorization attributes, one per operation (update, insert, delete, query), decide access
 * to one fixed resource name. Each passes the operation type, that name and a set of request
 * headers to BeltaroAutorization.ValidateAuthorization and returns its result unchanged. The
 * headers come from a domain service when one is found, first the one stored by Authorize and
 * otherwise one fetched from the authorization context; with no service they come from the current
 * HTTP request. Authorize stores its argument and then runs IsAuthorized with a null context, so
 * only the stored service can supply headers on that path.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using model = SolsaDex.EDM;
using dto = Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe;
using Beltaro.Business.Tools;
  
namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe
{
    /// <summary>
    /// This is the update check; the three classes below repeat it with only the operation type
    /// changed.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            // A service stored by an earlier Authorize call takes priority over the context, even
            // when the framework later passes a context that holds a different one.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            }
            // Example: after Authorize(null), domainService is still null here, so the HTTP
            // request headers are validated for Update; with a service, its Headers are used
            // instead.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        /// <summary>
        /// Always overwrites the stored service, including with null. Because IsAuthorized gets a
        /// null context here, calling this without an argument makes the check read the HTTP
        /// request headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            // This field stays on the instance, so the service stored here is also used by later
            // framework calls to IsAuthorized until Authorize is called again.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }




    /// <summary>
    /// This is the insert check; it resolves the service the same way as the update class and
    /// passes AuthorizationType.Insert.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Trace: Authorize(svc) sets the field to svc, so this lookup is skipped and
                // svc.Headers go to the validator. With no stored service and a context lacking
                // the service, the as-cast yields null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            }
            // Only the AuthorizationType differs from the update class. The resource name is
            // identical, so all four operations are judged against one entity.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }




    /// <summary>
    /// This is the delete check, identical to the others apart from AuthorizationType.Delete.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            }
            // The validator's result is returned as is; the only choice this class makes is where
            // the headers come from.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }




    /// <summary>
    /// This is the query check, which passes AuthorizationType.Query.
    /// </summary>
    public class LorsanexXmlComprasDadosNfeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlLorsanexXmlComprasDadosNfeDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLorsanexXmlComprasDadosNfeDomainService)) as LjEtlLorsanexXmlComprasDadosNfeDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasDadosNfe.LorsanexXmlComprasDadosNfe", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        /// <summary>
        /// As in the other classes, this replaces any service stored by an earlier call.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLorsanexXmlComprasDadosNfeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }


}
