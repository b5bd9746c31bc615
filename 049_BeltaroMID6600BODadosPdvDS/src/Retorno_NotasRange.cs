using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Update of note range records is allowed for any caller. Principal and context are ignored.
	/// </summary>
	public class RetornoNotasRangeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert is always allowed, whatever the principal.
	/// </summary>
	public class RetornoNotasRangeInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete is always allowed, whatever the principal.
	/// </summary>
	public class RetornoNotasRangeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Queries are always allowed, whatever the principal.
	/// </summary>
	public class RetornoNotasRangeQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checks Update permission under the RetornoNotasRange key. The service given to Authorize is
	/// used when there is one; otherwise it is looked up from each call's context and not kept on
	/// the attribute instance.
	/// </summary>
	public class RetornoNotasRangeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// A null context, as sent by Authorize, leaves the field null here rather than throwing.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Without a domain service the headers are read from the current HTTP request. If
            // there is no request, the result depends on what ServiceHelper returns.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        /// <summary>
        /// Overwrites any stored service before checking, so each direct call uses the service it
        /// is given. Calling it with no argument forces the HTTP header path.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	/// <summary>
	/// Insert variant of the check above, with the same key and header rules.
	/// </summary>
	public class RetornoNotasRangeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	/// <summary>
	/// Delete variant of the check above, with the same key and header rules.
	/// </summary>
	public class RetornoNotasRangeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	/// <summary>
	/// Query variant of the check above, with the same key and header rules.
	/// </summary>
	public class RetornoNotasRangeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	/// <summary>
	/// Update of range status records is allowed for every caller without any check.
	/// </summary>
	public class RetornoNotasRangeStatusUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert of range status records is always allowed.
	/// </summary>
	public class RetornoNotasRangeStatusInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete of range status records is always allowed.
	/// </summary>
	public class RetornoNotasRangeStatusDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Queries of range status records are always allowed.
	/// </summary>
	public class RetornoNotasRangeStatusQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Central Update check for status records. It uses the RetornoNotasRangeStatus key, not the
	/// RetornoNotasRange one, so the two are checked under separate keys.
	/// </summary>
	public class RetornoNotasRangeStatusUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked
        /// up from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The key literal must stay exactly as it is to ask for the same permission. Headers
            // follow the same domain-service-or-HTTP-request rule.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRangeStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        /// <summary>
        /// Assigns the field first, then runs the check with a null principal and context. Only the
        /// service passed here, or the HTTP headers, decide the outcome.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	/// <summary>
	/// Insert variant for status records. The service given to Authorize is used when there
	/// is one; otherwise it is looked up from each call's context and not kept on the
	/// attribute instance.
	/// </summary>
	public class RetornoNotasRangeStatusInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRangeStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	/// <summary>
	/// Delete variant for status records. The service given to Authorize is used when there
	/// is one; otherwise it is looked up from each call's context and not kept on the
	/// attribute instance.
	/// </summary>
	public class RetornoNotasRangeStatusDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRangeStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	/// <summary>
	/// Query variant for status records. The service given to Authorize is used when there
	/// is one; otherwise it is looked up from each call's context and not kept on the
	/// attribute instance.
	/// </summary>
	public class RetornoNotasRangeStatusQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasRangeStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

}
