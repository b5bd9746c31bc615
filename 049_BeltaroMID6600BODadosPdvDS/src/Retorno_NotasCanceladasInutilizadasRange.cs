/*
 * Authorizes operations on these range records in two tiers. The plain insert, delete and query
 * attributes return Allowed with no check. The Auto attributes for update, insert, delete and
 * query pass a fixed entity key and an operation type to
 * BeltaroAutorization.ValidateAuthorization. They also pass request headers, taken from a
 * DadosPdvDSDomainService when one is found and from ServiceHelper.GetHttpHeaders otherwise. The
 * check runs either when the framework calls IsAuthorized or when code calls Authorize directly,
 * which first stores the given service in a per-instance field.
 */
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// No permission check: insert is allowed for every principal and context, including null ones.
	/// </summary>
	public class RetornoNotasCanceladasInutilizadasRangeInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete is likewise unconditional, and nothing about the caller is consulted.
	/// </summary>
	public class RetornoNotasCanceladasInutilizadasRangeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query access is granted without any lookup of the caller.
	/// </summary>
	public class RetornoNotasCanceladasInutilizadasRangeQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update goes through the central permission check. The service given to Authorize is used
	/// when there is one; otherwise it is looked up from each call's context and not kept on
	/// the attribute instance.
	/// </summary>
	public class RetornoNotasCanceladasInutilizadasRangeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize sets this field. Once set, it stays on the instance, so later framework
		/// calls to IsAuthorized on the same instance use it instead of the context's service.
		/// </summary>
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            // The lookup order is the stored field first, then the context's service container.
            // When the context is null, as Authorize passes it, the ?. yields null and nothing is
            // found.
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // For example, Authorize() with no argument leaves domainService null, so the headers
            // come from ServiceHelper.GetHttpHeaders(), while Authorize(svc) sends svc.Headers.
            // The key string and the operation type are fixed for each class.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        /// <summary>
        /// Lets code check update permission outside the framework. Because the parameter is
        /// optional, calling it with no argument clears any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            // Both arguments are null because the check reads neither the principal nor the
            // context, apart from the service lookup.
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	public class RetornoNotasCanceladasInutilizadasRangeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Same flow as the update attribute, differing only in AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        /// <summary>
        /// The assignment must come first: IsAuthorized reads the field, so the given service, or
        /// null, decides which headers are sent.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

	public class RetornoNotasCanceladasInutilizadasRangeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks delete under the same entity key, with headers chosen in the order stored
            // service, context service, HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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

	public class RetornoNotasCanceladasInutilizadasRangeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Checks query permission under the same key; a null service at this point falls back
            // to the HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadasRange", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            //Código gerado pelo AJuD
            _domainService = domainService;
            // With a null principal and context, the result rests only on the stored service or
            // the header fallback.
            return IsAuthorized(null, null);
            //FIM Código gerado pelo AJuD
        }
    }

}
