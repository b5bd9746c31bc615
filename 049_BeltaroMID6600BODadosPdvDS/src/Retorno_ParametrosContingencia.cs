using Beltaro.Business.Tools;
using Beltaro.Data;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Update of contingency settings is allowed for every caller. The principal is not inspected.
	/// </summary>
	public class RetornoParametrosContingenciaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert of contingency settings is always allowed.
	/// </summary>
	public class RetornoParametrosContingenciaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Delete of contingency settings is always allowed.
	/// </summary>
	public class RetornoParametrosContingenciaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Queries on contingency settings are always allowed.
	/// </summary>
	public class RetornoParametrosContingenciaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Sends Update on contingency settings to the central check. The service given to Authorize
	/// is used when there is one; otherwise it is looked up from each call's context and not kept
	/// on the attribute instance.
	/// </summary>
	public class RetornoParametrosContingenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// Authorize calls this with a null context. The ?. keeps that path from throwing and
        /// leaves the field null when no service was given.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // With no domain service, headers are taken from the current HTTP request. The key
            // string is what is checked, independent of this class name.
            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoParametrosContingencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            //FIM Código gerado pelo AJuD
        }

        /// <summary>
        /// Direct entry point. The field must be assigned before IsAuthorized runs, or a previously
        /// stored service would be used instead of the one given. Null clears it.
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
	/// Insert variant. The service given to Authorize is used when there is one; otherwise
	/// it is looked up from each call's context and not kept on the attribute instance.
	/// </summary>
	public class RetornoParametrosContingenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoParametrosContingencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
	/// Delete variant. The service given to Authorize is used when there is one; otherwise
	/// it is looked up from each call's context and not kept on the attribute instance.
	/// </summary>
	public class RetornoParametrosContingenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoParametrosContingencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
	/// Query variant. The service given to Authorize is used when there is one; otherwise it
	/// is looked up from each call's context and not kept on the attribute instance.
	/// </summary>
	public class RetornoParametrosContingenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Código gerado pelo AJuD
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoParametrosContingencia", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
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
