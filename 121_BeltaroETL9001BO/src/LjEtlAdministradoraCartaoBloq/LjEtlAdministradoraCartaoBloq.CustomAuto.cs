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
        /// Cached on the attribute instance. Once it is set, later IsAuthorized calls reuse it and
        /// skip the GetService lookup.
        /// </summary>
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            if (_domainService == null)
            {
                // The field stays null when the context is null or the service found is not this
                // domain service type.
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request. The principal argument is never read.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }    
        /// <summary>
        /// Lets the domain service run this check directly. Any cached service is replaced, even by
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
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Same flow as the update check, but for Inserir rights.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Same flow, for Excluir rights.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            }
            // Same flow, for Consultar rights.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }    
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);   
        }
    }


}
