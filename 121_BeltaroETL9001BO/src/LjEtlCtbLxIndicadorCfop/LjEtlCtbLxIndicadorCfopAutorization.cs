/*
 * Runs the authorization check for the CtbLxIndicadorCfop update, insert, delete and query
 * operations. Each Auto attribute picks a domain service, taking first the one stored by Authorize
 * and then the one from the authorization context. It passes that service's Headers, or the
 * current HTTP headers when no service is found, to BeltaroAutorization.ValidateAuthorization. The
 * operation type and the module name "Beltaro.ETL9001.BO" go with them, and the result comes back
 * unchanged. The four Auto classes differ only in the AuthorizationType they send.
 */
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorCfop
{
	public class CtbLxIndicadorCfopUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
        }
	}

    public class CtbLxIndicadorCfopInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class CtbLxIndicadorCfopDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class CtbLxIndicadorCfopQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class CtbLxIndicadorCfopUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
            /// <summary>
            /// Set by Authorize and kept on the instance afterwards; while set, it wins over any
            /// service in the authorization context, so a later call to IsAuthorized uses the last
            /// service passed in.
            /// </summary>
            private LjEtlCtbLxIndicadorCfopDomainService _domainService = null;

            /// <summary>
            /// Finds the headers in three steps: the stored service, then the context's service
            /// provider, then ServiceHelper.GetHttpHeaders(). A context service of another type
            /// becomes null through the as cast and falls through to the HTTP headers.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                if (domainService == null)
                {
                    // When reached through Authorize the context is null, so this lookup can only
                    // find a service when a non-null context is supplied.
                    domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorCfopDomainService)) as LjEtlCtbLxIndicadorCfopDomainService : null);
                }
               
                // The AuthorizationType argument is the only line that differs among the Auto
                // attributes, so a change to the header choice must be repeated in each sibling.
                return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Passing null (the default) clears any service stored by an earlier call. For
            /// example, Authorize(svc) validates with svc.Headers, and a following Authorize()
            /// validates with GetHttpHeaders().
            /// </summary>
            public AuthorizationResult Authorize(LjEtlCtbLxIndicadorCfopDomainService domainService = null)
            {
                _domainService = domainService;
                
                // The principal is never read, and the null context skips the lookup, so only the
                // stored service or the HTTP headers can be used.
                return IsAuthorized(null, null);
            }
		}

    public class CtbLxIndicadorCfopInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxIndicadorCfopDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorCfopDomainService)) as LjEtlCtbLxIndicadorCfopDomainService : null);
            }

            // Same resolution as the update attribute, sent with AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorCfopDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class CtbLxIndicadorCfopDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxIndicadorCfopDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorCfopDomainService)) as LjEtlCtbLxIndicadorCfopDomainService : null);
            }

            // Same resolution as the update attribute, sent with AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorCfopDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }



    public class CtbLxIndicadorCfopQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxIndicadorCfopDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorCfopDomainService)) as LjEtlCtbLxIndicadorCfopDomainService : null);
            }

            // Same resolution as the update attribute, sent with AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Beltaro.Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorCfopDomainService domainService = null)
        {
            // Replaces the stored service for this instance, which also affects later IsAuthorized
            // calls on it.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }



}
