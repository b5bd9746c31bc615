namespace Beltaro.ETL9001.BO.LjEtlTiposPgto
{
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

		#region Authorization Attributes

        /// <summary>
        /// Custom authorization attributes for the <see cref="LjEtlTiposPgtoDomainService.Update_LjEtlTiposPgto" />method.
        /// </summary>
        public  class TiposPgtoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Always allows the caller; principal and context are not examined.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Custom authorization attributes for the <see cref="LjEtlTiposPgtoDomainService.Insert_LjEtlTiposPgto" />method.
        /// </summary>
        public  class TiposPgtoInsertCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Always allows the caller, whatever principal or context is given.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Custom authorization attributes for the <see cref="LjEtlTiposPgtoDomainService.Delete_LjEtlTiposPgto" />method.
        /// </summary>
        public  class TiposPgtoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Always allows the caller; delete permission is not checked here.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Custom authorization attributes for the <see cref="LjEtlTiposPgtoDomainService.LjEtlTiposPgto_Get" />method.
        /// </summary>
        public  class TiposPgtoQueryCustomAuthorizationAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Always allows the caller; query permission is not checked here.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                return AuthorizationResult.Allowed;
            }
        }

        /// <summary>
        /// Default authorization attribute for the <see cref="LjEtlTiposPgtoDomainService.Update_LjEtlTiposPgto" />method.
        /// </summary>
        public class TiposPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            /// <summary>
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
            /// </summary>
            private LjEtlTiposPgtoDomainService _domainService;

            /// <summary>
            /// Uses the service given to Authorize, or else looks it up from this call's authorization
            /// context, then asks the shared component whether an update is allowed for
            /// "Beltaro.ETL9001.BO".
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                if (domainService == null)
                    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTiposPgtoDomainService)) as LjEtlTiposPgtoDomainService; 
                // Without a domain service the headers come from the current HTTP request, so a
                // call outside a domain service still gets checked.
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            /// <summary>
            /// Lets code check update permission directly; passing null makes IsAuthorized fall
            /// back to the context lookup, which a null context skips, so HTTP headers are used.
            /// </summary>
            public AuthorizationResult Authorize(LjEtlTiposPgtoDomainService domainService = null)
            {
                _domainService = domainService;
                // Principal and context are both null, so the check rests only on the headers
                // chosen above.
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Default authorization attribute for the <see cref="LjEtlTiposPgtoDomainService.Insert_LjEtlTiposPgto" />method.
        /// </summary>
        public class TiposPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            private LjEtlTiposPgtoDomainService _domainService;

            /// <summary>
            /// Same flow as the update check, but asks about inserts.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                if (domainService == null)
                    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTiposPgtoDomainService)) as LjEtlTiposPgtoDomainService; 
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(LjEtlTiposPgtoDomainService domainService = null)
            {
                // Overwrites any stored service, so each direct call picks its own headers source.
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Default authorization attribute for the <see cref="LjEtlTiposPgtoDomainService.Delete_LjEtlTiposPgto" />method.
        /// </summary>
        public class TiposPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            private LjEtlTiposPgtoDomainService _domainService;

            /// <summary>
            /// Same flow as the update check, but asks about deletes.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                if (domainService == null)
                    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTiposPgtoDomainService)) as LjEtlTiposPgtoDomainService; 
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(LjEtlTiposPgtoDomainService domainService = null)
            {
                // Null clears the stored service, so the next check falls back to the context or HTTP
                // headers.
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }

        /// <summary>
        /// Default authorization attribute for the <see cref="LjEtlTiposPgtoDomainService.LjEtlTiposPgto_Get" />method.
        /// </summary>
        public class TiposPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
        {
            private LjEtlTiposPgtoDomainService _domainService;

            /// <summary>
            /// Same flow as the update check, but asks about queries of payment types.
            /// </summary>
            protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
            {
                var domainService = _domainService;
                if (domainService == null)
                    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTiposPgtoDomainService)) as LjEtlTiposPgtoDomainService; 
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
            }

            public AuthorizationResult Authorize(LjEtlTiposPgtoDomainService domainService = null)
            {
                // A service passed here is stored and used by later checks on this same attribute
                // instance.
                _domainService = domainService;
                return IsAuthorized(null, null);
            }
        }
        
		#endregion
}
