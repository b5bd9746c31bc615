/*
 * Declares four authorization attributes for Update, Insert, Delete and Query on MidTokenCadastro.
 * Each one hands the decision to BeltaroAutorization.ValidateAuthorization, passing the operation
 * type, the full entity type name, a set of HTTP headers and false. Each attribute runs in one of
 * two ways: the framework calls IsAuthorized with a context and the domain service is looked up
 * there, or code calls Authorize directly, which stores a service in a field and calls
 * IsAuthorized with nulls. The headers come from the domain service when one is found, and
 * otherwise from ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidTokenCadastroDS 
{
	#region MidTokenCadastroUpdateCustomAuthorizationAutoAttribute

	/// <summary>
	/// The four classes differ only in the AuthorizationType they pass, so a change to the service
	/// or header lookup must be made in all four.
	/// </summary>
	public class MidTokenCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and kept on the instance afterwards, so later IsAuthorized calls
		/// on the same instance reuse it and skip the context lookup.
		/// </summary>
		private MidTokenCadastroDSDomainService _domainService;

		/// <summary>
		/// Verifica as condições de autorização do método Update do DomainService.
		/// </summary>
		/// <returns>Retorna autorização de uso do método.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A stored service takes precedence; the context is consulted only when Authorize
			// stored null or was never called.
			var domainService = this._domainService;
			if ( domainService == null)
			{
				// The as cast turns a missing service or an object of another type into null,
				// which leads to the header fallback on the next statement.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenCadastroDSDomainService)) as MidTokenCadastroDSDomainService;
			}
     		// For example, Authorize() with no argument stores null and passes a null context, so
     		// the headers come from ServiceHelper.GetHttpHeaders(). Authorize(svc) passes
     		// svc.Headers instead.
     		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Executa a verificação de autorização em modo autônomo, usando o DomainService informado.
		/// </summary>
        /// <returns>Retorna e aplica os critérios de autorização do método.</returns>
		public AuthorizationResult Authorize(MidTokenCadastroDSDomainService domainService = null)
		{
			// Must be assigned before IsAuthorized runs, because that method reads this field
			// first.
			this._domainService = domainService;

			// Nulls are passed because the principal is never read; with a null context, only the
			// stored service or the fallback headers can supply the headers.
			return this.IsAuthorized(null, null);
		}
	}

    #endregion



	#region MidTokenCadastroInsertCustomAuthorizationAutoAttribute

	/// <summary>
	/// This is the Insert variant, with the same lookup order and AuthorizationType.Insert.
	/// </summary>
	public class MidTokenCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidTokenCadastroDSDomainService _domainService;

		/// <summary>
		/// Verifica as condições de autorização do método Insert do DomainService.
		/// </summary>
		/// <returns>Retorna autorização de uso do método.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ( domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenCadastroDSDomainService)) as MidTokenCadastroDSDomainService;
			}
     		// The fallback order is the stored service, then the context service, then
     		// ServiceHelper.GetHttpHeaders().
     		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Executa a verificação de autorização em modo autônomo, usando o DomainService informado.
		/// </summary>
        /// <returns>Retorna e aplica os critérios de autorização do método.</returns>
		public AuthorizationResult Authorize(MidTokenCadastroDSDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    #endregion



	#region MidTokenCadastroDeleteCustomAuthorizationAutoAttribute

	/// <summary>
	/// This is the Delete variant, identical except for AuthorizationType.Delete.
	/// </summary>
	public class MidTokenCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidTokenCadastroDSDomainService _domainService;

		/// <summary>
		/// Verifica as condições de autorização do método Delete do DomainService.
		/// </summary>
		/// <returns>Retorna autorização de uso do método.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ( domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenCadastroDSDomainService)) as MidTokenCadastroDSDomainService;
			}
     		// Headers follow the same fallback chain as Update and Insert.
     		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Executa a verificação de autorização em modo autônomo, usando o DomainService informado.
		/// </summary>
        /// <returns>Retorna e aplica os critérios de autorização do método.</returns>
		public AuthorizationResult Authorize(MidTokenCadastroDSDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    #endregion



	#region MidTokenCadastroQueryCustomAuthorizationAutoAttribute

	/// <summary>
	/// This is the Query variant, identical except for AuthorizationType.Query.
	/// </summary>
	public class MidTokenCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidTokenCadastroDSDomainService _domainService;

		/// <summary>
		/// Verifica as condições de autorização do método Query do DomainService.
		/// </summary>
		/// <returns>Retorna autorização de uso do método.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if ( domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenCadastroDSDomainService)) as MidTokenCadastroDSDomainService;
			}
     		// The entity name string is the same in all four classes, so only the operation type
     		// tells the checks apart.
     		return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Executa a verificação de autorização em modo autônomo, usando o DomainService informado.
		/// </summary>
        /// <returns>Retorna e aplica os critérios de autorização do método.</returns>
		public AuthorizationResult Authorize(MidTokenCadastroDSDomainService domainService = null)
		{
			// Stores the service on the instance before the check, so later framework calls on
			// this instance also use it.
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}
	}

    #endregion

}
