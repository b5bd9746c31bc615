/*
 * Authorizes an update by sending AuthorizationType.Update, the module name and the resolved
 * headers to BeltaroAutorization.ValidateAuthorization. The headers come from the Authorize
 * argument, or else the context's service, or else ServiceHelper.GetHttpHeaders.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

#line hidden

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
	/// <summary>
	/// Basea-se na chave de Autenticação para verificar se o usuário
	/// tem acesso global (Server) ou apenas por loja (Store)
	/// </summary>
	public class LjEntFiscalItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The service from the most recent Authorize call; while it is non-null, the context's
		/// service is never looked up.
		/// </summary>
		private LjEtlEntradasDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// A null context or a failed cast leaves domainService null, and the code then
				// falls back to ServiceHelper.
				domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(LjEtlEntradasDomainService)) as LjEtlEntradasDomainService));
			}
			Dictionary<string, string> httpHeaders;
			if (domainService == null)
			{
				httpHeaders = ServiceHelper.GetHttpHeaders();
			}
			else
			{
				httpHeaders = domainService.Headers;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", httpHeaders);
		}

		/// <summary>
		/// Replaces the stored service, or clears it when no argument is given, and validates with
		/// a null principal and context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
