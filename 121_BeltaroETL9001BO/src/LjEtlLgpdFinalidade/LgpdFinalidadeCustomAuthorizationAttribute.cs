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
            // A service set earlier, by Authorize or a previous call, is kept and the context is
            // not consulted again.
            if (_domainService == null)
            {
                // The null-conditional lets Authorize pass a null context; the lookup then leaves
                // the field null.
                _domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // Rights are read from the domain service headers when one is known, otherwise from
            // the current HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Overwrites any service cached by an earlier call; passing null makes the check fall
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
            if (_domainService == null)
            {
                // Same lookup as the update check; a null context leaves the field null and the
                // HTTP headers are used.
                _domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // The type name string must match the name the rights are registered under, or the
            // insert check will not find them.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Replaces any cached service, so one instance shared by callers takes the service of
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
            if (_domainService == null)
            {
                // Same lookup as the update check; a null context leaves the field null and the
                // HTTP headers are used.
                _domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // Only the operation type differs from the other checks; the type name string is
            // shared by all four.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Replaces any cached service before checking the delete rights.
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
            if (_domainService == null)
            {
                // Same lookup as the update check; a null context leaves the field null and the
                // HTTP headers are used.
                _domainService = authorizationContext?.GetService(typeof(LjEtlLgpdFinalidadeDomainService)) as LjEtlLgpdFinalidadeDomainService;
            }

            // Query rights use the same type name string and the same header choice as the other
            // operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLgpdFinalidade.LgpdFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Verify if has permission to operation
        /// </summary>
        /// <param name="domainService">LjEtlLgpdFinalidadeDomainService</param>
        /// <remarks>IsRequired: False (default)</remarks>
		public AuthorizationResult Authorize(LjEtlLgpdFinalidadeDomainService domainService = null)
		{
			// Replaces any cached service before checking the query rights.
			_domainService = domainService;
			return IsAuthorized(null, null);
        }
    }
}
#endregion
