/*
 * Supplies authorization attributes for update, insert, delete and query on the LxImpMfdE15 domain
 * service. The four plain attributes grant every request without reading the principal or the
 * context. The four Auto attributes pass their operation type, the fixed application name
 * "Beltaro.ETL9004.BO" and the request headers to BeltaroAut.ValidateAuthorization. Headers come
 * from the domain service given to Authorize, or else one resolved from the authorization context,
 * or else ServiceHelper.GetHttpHeaders(). Authorize stores its argument on the attribute instance
 * before checking, so later checks on that instance reuse it until Authorize is called again.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Common.CommandTrees;
using System.Linq.Expressions;
using Beltaro.Data;
using BeltaroTools = Beltaro.Tools;
using BeltaroServices = Beltaro.Tools.ServiceHelper;
using BeltaroAut = Beltaro.Business.Tools.BeltaroAutorization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE15
{
    #region Custom Authorization Attributes
    public class LxImpMfdE15UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every update call, whatever the principal and context hold,
        /// including null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class LxImpMfdE15InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed as the update attribute, here for inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class LxImpMfdE15DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed, here for deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class LxImpMfdE15QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed, here for queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    public class LxImpMfdE15UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets code run the check directly, outside the framework pipeline. A null principal and
        /// context are passed on, so the headers come from the given service or, when it is null,
        /// from the current HTTP request. A null argument also clears any service stored by an
        /// earlier call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE15DomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        /// <summary>
        /// Written only by Authorize and read by IsAuthorized. It holds across calls on the same
        /// attribute instance.
        /// </summary>
        LjEtlLxImpMfdE15DomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // When no service is stored, ask the authorization context for it. A null context, as
            // from Authorize, or an unregistered service leaves it null.
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE15DomainService))) as LjEtlLxImpMfdE15DomainService;
            }
            // The result from ValidateAuthorization is returned unchanged. Among the four Auto
            // attributes, only the AuthorizationType differs.
            return BeltaroAut.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    }

    public class LxImpMfdE15InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public AuthorizationResult Authorize(LjEtlLxImpMfdE15DomainService domainService = null)
        {
            // As in the update variant, a null argument replaces any service stored earlier.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        LjEtlLxImpMfdE15DomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE15DomainService))) as LjEtlLxImpMfdE15DomainService;
            }
            // Insert check: same header choice as update, with AuthorizationType.Insert.
            return BeltaroAut.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    }

    public class LxImpMfdE15DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public AuthorizationResult Authorize(LjEtlLxImpMfdE15DomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        LjEtlLxImpMfdE15DomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE15DomainService))) as LjEtlLxImpMfdE15DomainService;
            }
            // Delete check: same header choice, with AuthorizationType.Delete.
            return BeltaroAut.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    }

    public class LxImpMfdE15QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public AuthorizationResult Authorize(LjEtlLxImpMfdE15DomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        LjEtlLxImpMfdE15DomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE15DomainService))) as LjEtlLxImpMfdE15DomainService;
            }
            // Query check: same header choice, with AuthorizationType.Query.
            return BeltaroAut.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }
    }
    #endregion
}
