using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

#region Class.LjEtlLgpdFinalidade

namespace Beltaro.ETL9001.BO.LjEtlLgpdFinalidade
{
    /// <summary>
    /// Custom authorization attribute for LgpdFinalidade with AuthorizationType Update
    /// </summary>
    /// <remarks>IsRequired: False (default)</remarks>
    public class LgpdFinalidadeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Never checks the principal or context, so any caller passes an update guarded by this
        /// attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom authorization attribute for LgpdFinalidade with AuthorizationType Insert
    /// </summary>
    /// <remarks>IsRequired: False (default)</remarks>
    public class LgpdFinalidadeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Never checks the principal or context, so any caller passes an insert guarded by this
        /// attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom authorization attribute for LgpdFinalidade with AuthorizationType Delete
    /// </summary>
    /// <remarks>IsRequired: False (default)</remarks>
    public class LgpdFinalidadeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Never checks the principal or context, so any caller passes a delete guarded by this
        /// attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom authorization attribute for LgpdFinalidade with AuthorizationType Query
    /// </summary>
    /// <remarks>IsRequired: False (default)</remarks>
    public class LgpdFinalidadeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Never checks the principal or context, so any caller passes a query guarded by this
        /// attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Class to verify authorization of LgpdFinalidade for AuthorizationType Update
    /// </summary>
    /// <remarks>IsRequired: True</remarks>
    public class LgpdFinalidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// LjEtlLgpdFinalidadeDomainService 
        /// </summary>
        private LjEtlLgpdFinalidadeDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // Rights are read from the domain service headers when one is known, otherwise from
            // the current HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Overwrites any service stored by an earlier call; passing null makes the check fall
			// back to the context and then to the HTTP headers.
			_domainService = domainService;
			// Called with null principal and context, so the decision rests only on the request
			// headers.
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Class to verify authorization of LgpdFinalidade for AuthorizationType Insert
    /// </summary>
    /// <remarks>IsRequired: True</remarks>
    public class LgpdFinalidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// LjEtlLgpdFinalidadeDomainService 
        /// </summary>
        private LjEtlLgpdFinalidadeDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // The type name string must match the name the rights are registered under, or the
            // insert check will not find them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Replaces any stored service, so one instance shared by callers takes the service of
			// the last one.
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Class to verify authorization of LgpdFinalidade for AuthorizationType Delete
    /// </summary>
    /// <remarks>IsRequired: True</remarks>
    public class LgpdFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// LjEtlLgpdFinalidadeDomainService 
        /// </summary>
        private LjEtlLgpdFinalidadeDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // Only the operation type differs from the other checks; the type name string is
            // shared by all four.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Replaces any stored service before checking the delete rights.
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Class to verify authorization of LgpdFinalidade for AuthorizationType Query
    /// </summary>
    /// <remarks>IsRequired: True</remarks>
    public class LgpdFinalidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// LjEtlLgpdFinalidadeDomainService 
        /// </summary>
        private LjEtlLgpdFinalidadeDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // Query rights use the same type name string and the same header choice as the other
            // operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Replaces any stored service before checking the query rights.
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }
}
#endregion
