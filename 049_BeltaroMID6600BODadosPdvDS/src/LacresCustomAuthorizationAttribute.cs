using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary/>
    public class lacresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows the query. The permission check for listing seals is
            // lacresQueryCustomAuthorizationAutoAttribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary/>
    public class lacresUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Only a null field triggers the context lookup. If no context is given or it holds no
            // DadosPdvDSDomainService, the field remains null.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks whether the caller may change lacres records, preferring domain service
            // headers over the current HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.lacres", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary/>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the stored service. A null argument clears it, so the HTTP request
            // headers are used.
            _domainService = domainService;
            // Principal and context are null here, so only the headers decide the result.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary/>
    public class lacresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows updates, without consulting the helper.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class lacresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows inserts, without consulting the helper.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary/>
    public class lacresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always allows deletes, without consulting the helper.
            return AuthorizationResult.Allowed;
        }
    }
}
