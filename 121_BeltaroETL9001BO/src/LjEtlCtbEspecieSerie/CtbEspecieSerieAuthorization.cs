using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Security.Principal;
using System.Security;

namespace Beltaro.ETL9001.BO.LjEtlCtbEspecieSerie
{
    /// <summary>
    /// Grants every update without looking at the principal or the context.
    /// </summary>
    public class CtbEspecieSerieUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

			return AuthorizationResult.Allowed;
		}
    }

    public class CtbEspecieSerieInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {


			return AuthorizationResult.Allowed;
		}
    }

    public class CtbEspecieSerieDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {


			return AuthorizationResult.Allowed;
		}
    }

    public class CtbEspecieSerieQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

			return AuthorizationResult.Allowed;
		}
    }

	/// <summary>
	/// Update check decided by the central permission service from the caller's request headers.
	/// </summary>
	public class CtbEspecieSerieUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		LjEtlCtbEspecieSerieDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext?.GetService(typeof(LjEtlCtbEspecieSerieDomainService)) as LjEtlCtbEspecieSerieDomainService;
			}

			// With no domain service, the headers come from ServiceHelper.GetHttpHeaders() instead
			// of the service's Headers. Every check is sent under the same "Beltaro.ETL9001.BO"
			// key; only the AuthorizationType differs between the four classes.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Lets callers outside the RIA pipeline run the update check directly, optionally with the
		/// domain service whose headers should be used.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbEspecieSerieDomainService domainService = null)
		{
			// This always overwrites the stored service, even with null, so a null argument drops
			// any service stored by an earlier call.
			this._domainService = domainService;

			// Principal and context are both null, so the result rests only on the given service
			// or the fallback headers.
			return this.IsAuthorized(null, null);
		}
	}

	public class CtbEspecieSerieInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlCtbEspecieSerieDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext?.GetService(typeof(LjEtlCtbEspecieSerieDomainService)) as LjEtlCtbEspecieSerieDomainService;
			}

			// Same lookup as the update check, asking about Insert.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbEspecieSerieDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

	public class CtbEspecieSerieDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlCtbEspecieSerieDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext?.GetService(typeof(LjEtlCtbEspecieSerieDomainService)) as LjEtlCtbEspecieSerieDomainService;
			}

			// Asks about Delete.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbEspecieSerieDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

	public class CtbEspecieSerieQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		LjEtlCtbEspecieSerieDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext?.GetService(typeof(LjEtlCtbEspecieSerieDomainService)) as LjEtlCtbEspecieSerieDomainService;
			}

			// Asks about Query.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlCtbEspecieSerieDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}
}
