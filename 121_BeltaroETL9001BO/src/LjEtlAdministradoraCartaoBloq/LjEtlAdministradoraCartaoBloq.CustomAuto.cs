using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using model = SolsaDex.EDM;
using dto = Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq;
using Beltaro.Business.Tools;
  
namespace Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq
{
    /// <summary>
    /// Checks update (Alterar) rights on the blocked card-issuer records. The Insert, Delete and
    /// Query classes below differ only in the AuthorizationType they pass.
    /// </summary>
    public class WEtlAdministradorasCartaoBloqUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request. The principal argument is never read.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        /// <summary>
        /// Lets the domain service run this check directly. Any stored service is replaced, even by
        /// null. With the default null, the headers come from the HTTP request, because the null
        /// context passed on skips the lookup.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }




    public class WEtlAdministradorasCartaoBloqInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Same flow as the update check, but for Inserir rights.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }




    public class WEtlAdministradorasCartaoBloqDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Same flow, for Excluir rights.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }




    public class WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Same flow, for Consultar rights.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }    
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }


}
