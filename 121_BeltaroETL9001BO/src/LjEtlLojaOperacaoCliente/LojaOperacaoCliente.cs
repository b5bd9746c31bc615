/*
 * Authorization attributes gate the update, insert, delete and query operations of the
 * LjEtlLojaOperacaoCliente domain service. The four plain attributes return Allowed without
 * checking anything. The four "Auto" attributes pass an authorization type and the module name
 * "Beltaro.ETL9001.BO" to BeltaroAutorization.ValidateAuthorization, with request headers taken
 * from a domain service when one can be found and from ServiceHelper.GetHttpHeaders otherwise.
 * Code can call them directly through Authorize, which stores the service and then runs the same
 * check with no principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlLojaOperacaoCliente;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;


namespace Beltaro.ETL9001.BO.LjEtlLojaOperacaoCliente {
    #region Metodo Update
    /// <summary>
    /// Like the other three attributes in this region, this one returns Allowed for every principal
    /// and context and never reads headers or the domain service.
    /// </summary>
    public class LojaOperacaoClienteUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class LojaOperacaoClienteInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaOperacaoClienteDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class LojaOperacaoClienteQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }    
    #endregion

    #region Metodo Update apenas chamada do BeltaroAutorization
    /// <summary>
    /// Each Auto attribute in this region runs the check in two ways: the framework calls
    /// IsAuthorized with its own context, and code can call Authorize directly with or without a
    /// domain service instance.
    /// </summary>
    public class LojaOperacaoClienteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// This is set by Authorize and kept until the next Authorize call. While it is non-null it
        /// takes precedence over any service the framework context could supply.
        /// </summary>
        private LjEtlLojaOperacaoClienteDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The domain service is found in this order: the stored field, then the context's
            // GetService cast with "as" (null if the context returns another type), then none.
            // With no service, the ambient HTTP headers are used instead.
            var domainService = _domainService;
            if (domainService == null) {
              domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoClienteDomainService)) as LjEtlLojaOperacaoClienteDomainService);
            }
            // Only the headers differ between the two paths. The operation type and the module
            // string are fixed for this attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Passing null clears a service stored by an earlier call. Because the context is also
        /// null here, the check then falls through to ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaOperacaoClienteDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution and call pattern as the update variant, but it validates
    /// AuthorizationType.Insert.
    /// </summary>
    public class LojaOperacaoClienteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlLojaOperacaoClienteDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) {
              domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoClienteDomainService)) as LjEtlLojaOperacaoClienteDomainService);
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaOperacaoClienteDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution and call pattern as the update variant, but it validates
    /// AuthorizationType.Delete.
    /// </summary>
    public class LojaOperacaoClienteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlLojaOperacaoClienteDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) {
              domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoClienteDomainService)) as LjEtlLojaOperacaoClienteDomainService);
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaOperacaoClienteDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same resolution and call pattern as the update variant, but it validates
    /// AuthorizationType.Query.
    /// </summary>
    public class LojaOperacaoClienteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlLojaOperacaoClienteDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) {
              domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaOperacaoClienteDomainService)) as LjEtlLojaOperacaoClienteDomainService);
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaOperacaoClienteDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

}
