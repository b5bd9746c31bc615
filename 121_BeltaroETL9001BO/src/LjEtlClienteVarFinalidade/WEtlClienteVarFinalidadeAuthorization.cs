using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.UpdateWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed, so updates through this attribute are never refused, whatever
        /// the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.InsertWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed, so inserts through this attribute are never refused, whatever
        /// the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.DeleteWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed, so deletes through this attribute are never refused, whatever
        /// the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.GetWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed, so queries through this attribute are never refused, whatever
        /// the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}


namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.UpdateWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Stays set between calls once found, so later checks on this instance reuse its headers
		/// instead of looking them up again.
		/// </summary>
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		/// <summary>
		/// Asks the permission module for Update rights on the purpose entity, using the domain
		/// service's headers when one is available and the current HTTP headers otherwise.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Only looks up the service when none is held yet, so a service passed to Authorize is
			// kept and not replaced by the context lookup.
			if (_domainService == null)
			{
				// A null context, as passed by Authorize, or a context that cannot supply this
				// service type, leaves the field null and the check falls back to HTTP headers.
				_domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Runs the same Update check from code, outside the attribute pipeline; passing null
		/// clears any held service, so the headers come from the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			// Principal and context are both null here; only the headers reach the permission
			// module.
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.InsertWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		/// <summary>
		/// Same as the Update check, but asks for Insert rights on the purpose entity.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (_domainService == null)
			{
				_domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Runs the Insert check from code; a null argument clears any held service and falls back
		/// to HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.DeleteWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		/// <summary>
		/// Same as the Update check, but asks for Delete rights on the purpose entity.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (_domainService == null)
			{
				_domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Runs the Delete check from code; a null argument clears any held service and falls back
		/// to HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.GetWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		/// <summary>
		/// Same as the Update check, but asks for Query rights on the purpose entity.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (_domainService == null)
			{
				_domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Runs the Query check from code; a null argument clears any held service and falls back
		/// to HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
