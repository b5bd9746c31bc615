/*
 * Provides the authorization attributes for the LxImpMfdE21 domain service operations. There is
 * one pair for each of update, insert, delete and query. The plain attributes always return
 * Allowed without reading the principal or the context. Each Auto attribute instead passes its
 * operation type, together with the fixed module name "Beltaro.ETL9004.BO" and a set of HTTP
 * headers, to BeltaroAutorization.ValidateAuthorization. Its public Authorize method stores an
 * optional domain service in a field and then runs the same check with a null context, so the
 * headers can come from that service when no framework context exists.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Resources;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Entity;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE21
{
    /// <summary>
    /// The update check always returns Allowed, whatever the principal or context.
    /// </summary>
    public class LxImpMfdE21UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The insert check always returns Allowed, whatever the principal or context.
    /// </summary>
    public class LxImpMfdE21InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The delete check always returns Allowed, whatever the principal or context.
    /// </summary>
    public class LxImpMfdE21DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The query check always returns Allowed, whatever the principal or context.
    /// </summary>
    public class LxImpMfdE21QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Its result depends only on the headers passed on to ValidateAuthorization with
    /// AuthorizationType.Update; the principal argument is never read.
    /// </summary>
    public class LxImpMfdE21UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// This field is set only by Authorize and read only when IsAuthorized gets a null context.
        /// </summary>
        LjEtlLxImpMfdE21DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Pega a instancia do DomainSevice de acordo com o parametro authorizationContext
            LjEtlLxImpMfdE21DomainService domainService = _domainService;
            // With a context, the stored field is ignored entirely. If GetService finds no
            // LjEtlLxImpMfdE21DomainService, the as-cast yields null and the headers come from
            // ServiceHelper.GetHttpHeaders().
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlLxImpMfdE21DomainService)) as LjEtlLxImpMfdE21DomainService;
            }
            // Pega o header http de acordo com a instancia do DomainService passada por parametro
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

        }

        /// <summary>
        /// The domain service must be stored before IsAuthorized runs, because with a null context
        /// that field is the only source of headers. If it is null, ServiceHelper.GetHttpHeaders()
        /// is used instead.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE21DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This is the same lookup as the update variant, but it validates AuthorizationType.Insert.
    /// </summary>
    public class LxImpMfdE21InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlLxImpMfdE21DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Pega a instancia do DomainSevice de acordo com o parametro authorizationContext
            LjEtlLxImpMfdE21DomainService domainService = _domainService;
            // When a context is given, it overrides anything stored by Authorize, even if the
            // service lookup returns null.
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlLxImpMfdE21DomainService)) as LjEtlLxImpMfdE21DomainService;
            }
            // Pega o header http de acordo com a instancia do DomainService passada por parametro
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// This sets the field read by the null-context path; passing nothing makes the check fall
        /// back to ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE21DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This is the same lookup as the update variant, but it validates AuthorizationType.Delete.
    /// </summary>
    public class LxImpMfdE21DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlLxImpMfdE21DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Pega a instancia do DomainSevice de acordo com o parametro authorizationContext
            LjEtlLxImpMfdE21DomainService domainService = _domainService;
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlLxImpMfdE21DomainService)) as LjEtlLxImpMfdE21DomainService;
            }
            // Pega o header http de acordo com a instancia do DomainService passada por parametro
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The field keeps its last value after the call, so a later call with no argument resets
        /// it to null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE21DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This is the same lookup as the update variant, but it validates AuthorizationType.Query.
    /// </summary>
    public class LxImpMfdE21QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlLxImpMfdE21DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Pega a instancia do DomainSevice de acordo com o parametro authorizationContext
            LjEtlLxImpMfdE21DomainService domainService = _domainService;
            // The context-supplied service takes precedence over the field set by Authorize.
            if (authorizationContext != null)
            {
                domainService = authorizationContext.GetService(typeof(LjEtlLxImpMfdE21DomainService)) as LjEtlLxImpMfdE21DomainService;
            }
            // Pega o header http de acordo com a instancia do DomainService passada por parametro
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorize always calls IsAuthorized with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE21DomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
