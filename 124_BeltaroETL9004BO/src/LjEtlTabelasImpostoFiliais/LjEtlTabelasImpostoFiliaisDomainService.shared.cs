/*
 * Defines authorization attributes for the insert, update, delete and query operations of the
 * LjEtlTabelasImpostoFiliais domain service. The first four attributes always allow the operation.
 * The Auto attributes pass the decision to BeltaroAutorization.ValidateAuthorization with the
 * operation type, the fixed module name "Beltaro.ETL9004.BO" and a set of HTTP headers. Those
 * headers come from a domain service when one is available, either stored by Authorize or resolved
 * from the authorization context, and otherwise from ServiceHelper.GetHttpHeaders. Authorize lets
 * code outside the attribute pipeline run the same check directly.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais
{
    #region Autorizações não automática

    /// <summary>
    /// Returns Allowed without reading the principal or the context, so this attribute places no
    /// restriction on updates; the insert, delete and query attributes below follow the same
    /// pattern.
    /// </summary>
    public class TabelasImpostoFiliaisUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TabelasImpostoFiliaisInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TabelasImpostoFiliaisDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TabelasImpostoFiliaisQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorizações automáticas

    /// <summary>
    /// The four Auto attributes differ only in the AuthorizationType they pass on, so any change to
    /// how the headers are chosen must be repeated in each of them.
    /// </summary>
    public class TabelasImpostoFiliaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never cleared, so a service passed once is reused by every
        /// later check on the same attribute instance, ahead of the context lookup.
        /// </summary>
        private LjEtlTabelasImpostoFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // With a null context, which is what Authorize passes, GetService is skipped and
                // the service stays null; the as-cast also gives null if the context returns no
                // LjEtlTabelasImpostoFiliaisDomainService.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoFiliaisDomainService)) as LjEtlTabelasImpostoFiliaisDomainService;
            }
            // Uses the domain service's headers when a service was found and falls back to
            // ServiceHelper.GetHttpHeaders otherwise; the result of ValidateAuthorization is
            // returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With the default null argument and the null context passed below, calling Authorize()
        /// always ends in the GetHttpHeaders branch.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlTabelasImpostoFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because the check never reads the principal, and a stored
            // service makes the context unnecessary.
            return IsAuthorized(null, null);
        }
    }

    public class TabelasImpostoFiliaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasImpostoFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoFiliaisDomainService)) as LjEtlTabelasImpostoFiliaisDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTabelasImpostoFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class TabelasImpostoFiliaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasImpostoFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoFiliaisDomainService)) as LjEtlTabelasImpostoFiliaisDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTabelasImpostoFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class TabelasImpostoFiliaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasImpostoFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoFiliaisDomainService)) as LjEtlTabelasImpostoFiliaisDomainService;
            }
            // Query checks use AuthorizationType.Query and choose the header source in the same
            // order as the other Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTabelasImpostoFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion

}
