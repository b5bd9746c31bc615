#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlColecoes
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using SolsaDex.EDM;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;


    /// <summary>
    /// Returns Allowed whatever principal and context it gets, so the principal is never inspected;
    /// the three classes below behave the same way for their operations.
    /// </summary>
    public class ColecoesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    public class ColecoesInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    public class ColecoesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    public class ColecoesQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }


    public class ColecoesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only through Authorize. While it is null, IsAuthorized falls back to a lookup in the
        /// context.
        /// </summary>
        private LjEtlColecoesDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlColecoesDomainService)) as LjEtlColecoesDomainService;
            }
            // For example, when the service is found, the Update rule for the Colecoes name is
            // checked against domainService.Headers. When neither the field nor the context
            // supplies a service, the headers of the current HTTP request are used instead.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlColecoes.Colecoes", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passes a null principal and a null context. With no argument, the field is null and the
        /// context lookup yields nothing, so the check always runs on GetHttpHeaders(). The
        /// argument stays in the field after the call returns, so later framework calls on this
        /// instance use it too.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlColecoesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Matches the update auto attribute step for step, except that it checks the Insert operation.
    /// </summary>
    public class ColecoesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlColecoesDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlColecoesDomainService)) as LjEtlColecoesDomainService;
            }
            // Uses the same header source choice as the update check, with
            // AuthorizationType.Insert.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlColecoes.Colecoes", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlColecoesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Matches the update auto attribute step for step, except that it checks the Delete operation.
    /// </summary>
    public class ColecoesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlColecoesDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlColecoesDomainService)) as LjEtlColecoesDomainService;
            }
            // Uses the same header source choice, with AuthorizationType.Delete and the same
            // entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlColecoes.Colecoes", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlColecoesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


    /// <summary>
    /// Matches the update auto attribute step for step, except that it checks the Query operation.
    /// </summary>
    public class ColecoesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlColecoesDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlColecoesDomainService)) as LjEtlColecoesDomainService;
            }
            // Uses the same header source choice, with AuthorizationType.Query and the same entity
            // name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlColecoes.Colecoes", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Works like the update Authorize: a null argument leads to a check on the current HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlColecoesDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }


}
#pragma warning restore 1591
