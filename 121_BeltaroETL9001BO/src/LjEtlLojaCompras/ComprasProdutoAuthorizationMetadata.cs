using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Web;

#region Helpers

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Asks BeltaroAutorization whether the caller may update products in module
    /// "Beltaro.ETL9001.BO", using the request headers. The Insert, Delete and Query classes below
    /// differ only in the AuthorizationType they send.
    /// </summary>
    public class ComprasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up only while none is held. Once found, later checks on this
            // same attribute instance reuse it, and only Authorize replaces it.
            if (_domainService == null)
            {
                // The context is null when called through Authorize. The as cast yields null for
                // any other service type. Either way the field stays null and the header fallback
                // below is used.
                _domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            // Headers come from the domain service when one is held, otherwise from
            // ServiceHelper.GetHttpHeaders. The principal is never read.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Runs the same check outside the attribute pipeline. Passing null clears any held
        /// service, so the fallback headers are read.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ComprasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ComprasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ComprasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService { get; set; }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService;
            }
            
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
#endregion
