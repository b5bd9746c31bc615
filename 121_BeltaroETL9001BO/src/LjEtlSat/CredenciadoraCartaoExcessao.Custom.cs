/*
 * Declares four authorization attributes for update, insert, delete and query on
 * CredenciadoraCartaoExcessao, and each one grants access every time. Each overrides IsAuthorized
 * without reading the principal or the context and keeps no state, so any operation guarded by one
 * of them passes this check whatever the caller. The Auto attributes, by contrast, ask
 * BeltaroAutorization and depend on request headers.
 */
namespace Beltaro.ETL9001.BO.LjEtlSat
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;

	using Beltaro.Tools;
	using Beltaro.Business.Tools;

	#region CredenciadoraCartaoExcessaoUpdateCustomAuthorization Attribute

	/// <summary>
	/// Classe de autoriza  o das opera  es de edi  o na fonte de dados CredenciadoraCartaoExcessao.
	/// </summary>
	public class CredenciadoraCartaoExcessaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{

		#region Authorization

		/// <summary>
		/// Opera  ao: Edi  o.
		/// Autoriza  o para identificar se um usu rio possui as permiss es necess rias para editar dados na fonte CredenciadoraCartaoExcessao.
		/// </summary>
		/// <param name="principal"> usu rio logado.</param>
		/// <param name="authorizationContext"> Infomra  es do contexto de autoriza  o.</param>
		/// <returns>True, caso o usu rio possua as permiss es necess rias para realizar a opera  o de edi  o na fonte CredenciadoraCartaoExcessao, False, caso contr rio.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed for every call, even with a null principal or context; because
			// nothing is read or stored, the result never changes.
			return AuthorizationResult.Allowed;
		}
		#endregion

	}
	#endregion

	#region CredenciadoraCartaoExcessaoInsertCustomAuthorization Attribute

	/// <summary>
	/// Classe de autoriza  o das opera  es de inclus o na fonte de dados CredenciadoraCartaoExcessao.
	/// </summary>
	public class CredenciadoraCartaoExcessaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{

		#region Authorization

		/// <summary>
		/// Opera  ao: Inclus o.
		/// Autoriza  o para identificar se um usu rio possui as permiss es necess rias para incluir novos dados na fonte CredenciadoraCartaoExcessao.
		/// </summary>
		/// <param name="principal"> usu rio logado.</param>
		/// <param name="authorizationContext"> Infomra  es do contexto de autoriza  o.</param>
		/// <returns>True, caso o usu rio possua as permiss es necess rias para realizar a opera  o de inclus o na fonte CredenciadoraCartaoExcessao, False, caso contr rio.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Insert is always allowed here as well; neither argument is looked at.
			return AuthorizationResult.Allowed;
		}
		#endregion

	}
	#endregion

	#region CredenciadoraCartaoExcessaoDeleteCustomAuthorization Attribute

	/// <summary>
	/// Classe de autoriza  o das opera  es de exclus o na fonte de dados CredenciadoraCartaoExcessao.
	/// </summary>
	public class CredenciadoraCartaoExcessaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{

		#region Authorization

		/// <summary>
		/// Opera  ao: Exclus o.
		/// Autoriza  o para identificar se um usu rio possui as permiss es necess rias para excluir dados na fonte CredenciadoraCartaoExcessao.
		/// </summary>
		/// <param name="principal"> usu rio logado.</param>
		/// <param name="authorizationContext"> Infomra  es do contexto de autoriza  o.</param>
		/// <returns>True, caso o usu rio possua as permiss es necess rias para realizar a opera  o de exclus o na fonte CredenciadoraCartaoExcessao, False, caso contr rio.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Delete gets the same fixed Allowed result, with no dependence on the user or on the
			// context.
			return AuthorizationResult.Allowed;
		}
		#endregion

	}
	#endregion

	#region CredenciadoraCartaoExcessaoQueryCustomAuthorization Attribute

	/// <summary>
	/// Classe de autoriza  o das opera  es de consultas na fonte de dados CredenciadoraCartaoExcessao.
	/// </summary>
	public class CredenciadoraCartaoExcessaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{

		#region Authorization

		/// <summary>
		/// Opera  ao: Fun  o Customizada.
		/// Autoriza  o para identificar se um usu rio possui as permiss es necess rias para consultar dados na fonte CredenciadoraCartaoExcessao.
		/// </summary>
		/// <param name="principal"> usu rio logado.</param>
		/// <param name="authorizationContext"> Infomra  es do contexto de autoriza  o.</param>
		/// <returns>True, caso o usu rio possua as permiss es necess rias para realizar a opera  o de consulta na fonte CredenciadoraCartaoExcessao, False, caso contr rio.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Queries are always allowed by this attribute; the result does not depend on the
			// principal, the context or any stored state.
			return AuthorizationResult.Allowed;
		}
		#endregion

	}
	#endregion



}
