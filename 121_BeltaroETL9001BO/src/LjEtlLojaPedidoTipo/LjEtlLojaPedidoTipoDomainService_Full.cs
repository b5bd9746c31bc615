/*
 * Provides two sets of authorization attributes for LojaPedidoTipo update, insert, delete and
 * query operations. The first four grant every request without looking at the caller. The four
 * Auto variants instead call ValidateAuthorization with their operation kind, a fixed module name
 * and a set of headers. Those headers come from a domain service stored by Authorize, else from
 * one resolved from the authorization context, else from the current HTTP headers. Authorize
 * stores its argument in the instance and then runs the same check, so the check can be called
 * from code as well as through the attribute pipeline.
 */
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaPedidoTipo
{

    #region CustomAtributtes
    
    public class LojaPedidoTipoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Returns Allowed whatever principal and context are passed, including null, so this
            // attribute never blocks an update; the insert, delete and query attributes below
            // behave the same way.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    public class LojaPedidoTipoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    public class LojaPedidoTipoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    public class LojaPedidoTipoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    public class LojaPedidoTipoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Privates

        /// <summary>
        /// Set only by Authorize and kept afterwards; when not null it wins over any service the
        /// authorization context could supply, including in later calls on the same attribute
        /// instance.
        /// </summary>
        private LjEtlLojaPedidoTipoDomainService _domainService;

        #endregion Privates

        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Falls back to the context only when no service was stored; the null-conditional
            // makes a null context, as Authorize passes, yield null here instead of throwing.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaPedidoTipoDomainService)) as LjEtlLojaPedidoTipoDomainService;
            
            // Headers come from the chosen domain service, or from ServiceHelper.GetHttpHeaders
            // when neither source gave one; for example, Authorize() with no argument and a null
            // context ends on the HTTP headers. The result of ValidateAuthorization is returned
            // unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        /// <summary>
        /// Lets code run the Update check outside the attribute pipeline; the argument defaults to
        /// null, in which case the HTTP header fallback is used.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaPedidoTipoDomainService domainService = null)
        {
            // Overwrites any earlier stored service, so a call with null clears a service stored
            // by a previous call.
            _domainService = domainService;
            // The principal is never read, and with a null context the GetService fallback is
            // skipped, so only the stored service or the HTTP headers can supply the headers.
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    public class LojaPedidoTipoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Privates

        private LjEtlLojaPedidoTipoDomainService _domainService;

        #endregion Privates

        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaPedidoTipoDomainService)) as LjEtlLojaPedidoTipoDomainService;
  
            // Same selection of headers as the Update variant; only AuthorizationType.Insert
            // differs.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaPedidoTipoDomainService domainService = null)
        {
            // Each Auto attribute keeps its own stored service, so setting it here does not affect
            // the other operation kinds.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    public class LojaPedidoTipoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Privates

        private LjEtlLojaPedidoTipoDomainService _domainService;

        #endregion Privates

        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaPedidoTipoDomainService)) as LjEtlLojaPedidoTipoDomainService;
            
            // Identical flow with AuthorizationType.Delete.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaPedidoTipoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    public class LojaPedidoTipoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Privates

        private LjEtlLojaPedidoTipoDomainService _domainService;

        #endregion Privates

        #region Methods

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaPedidoTipoDomainService)) as LjEtlLojaPedidoTipoDomainService;
            
            // Identical flow with AuthorizationType.Query.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojaPedidoTipoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    #endregion CustomAtributtes
}
