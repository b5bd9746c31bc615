/*
 * Declares the service-wide authorization attribute for the LjEtlSat domain service, and its check
 * always grants access. It reads neither the principal nor the authorization context and keeps no
 * state, so an operation guarded only by this attribute is allowed for every caller.
 */
namespace Beltaro.ETL9001.BO.LjEtlSat
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

	using Beltaro.Tools;
	using Beltaro.Business.Tools;


	#region LjEtlSatDomainServiceCustomAuthorization Attribute

	/// <summary>
	/// Classe de autorização das operações do serviço de domínio LjEtlSat.
	/// </summary>
	public class LjEtlSatDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{

		#region Authorization

		/// <summary>
		/// Operação: Customizada.
		/// Autorização para identificar se um usuário possui as permissões necessárias para executar as rotinas do serviço de domínio LjEtlSat.
		/// </summary>
		/// <param name="principal"> O usuário.</param>
		/// <param name="authorizationContext"> Infomrações do contexto de autorização.</param>
		/// <returns>True, caso o usuário possua as permissões necessárias para executar as rotinas do serviço de domínio LjEtlSat, False, caso contrário.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed for every call, including one with a null principal or context.
			return AuthorizationResult.Allowed;
		}
		#endregion


	}
	#endregion

}
