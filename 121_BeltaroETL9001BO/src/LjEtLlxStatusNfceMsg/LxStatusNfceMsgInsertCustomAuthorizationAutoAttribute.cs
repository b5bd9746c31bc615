namespace Beltaro.ETL9001.BO.LjEtLlxStatusNfceMsg
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;

	public class LxStatusNfceMsgInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtLlxStatusNfceMsgDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A domain service already held, whether set by Authorize or found earlier, is kept
			// and not looked up again.
			if (_domainService == null)
			{
				_domainService = authorizationContext?.GetService(typeof(LjEtLlxStatusNfceMsgDomainService)) as LjEtLlxStatusNfceMsgDomainService;
			}

			// Headers come from the domain service when one is held, otherwise from the current
			// HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtLlxStatusNfceMsg.LxStatusNfceMsg", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}
		/// <summary>
		/// Replaces any held domain service; passing null makes the check fall back to HTTP request
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtLlxStatusNfceMsgDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(default(IPrincipal), default(AuthorizationContext));
		}
	}
}
