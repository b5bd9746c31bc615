/*
 * Eight authorization attributes guard the TcsModuloDoGrupoDetalheDomainService and
 * TcsModuloGrupoDomainService services, one class per update, insert, delete and query operation.
 * Each overrides IsAuthorized from the DataAnnotations AuthorizationAttribute and returns
 * AuthorizationResult.Allowed without reading the principal or the context. The classes hold no
 * fields and share no state, so no call order matters. Because the outcome never varies, the only
 * thing that separates them is which operation they are attached to, which lets each operation's
 * rule be changed on its own.
 */
using System.Xml.Serialization;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
	/// <summary>
	/// BO que faz a validação para atualização do serviço TcsModuloDoGrupoDetalheDomainService.
	/// </summary>
	public class TcsModuloDoGrupoDetalheUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a atualização do serviço TcsModuloDoGrupoDetalheDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite a atualização.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Neither argument is read, so a null or anonymous principal receives the same Allowed
		    // result as any logged-in user; this override adds no restriction to updates.
		    return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// BO que faz a validação para inserção do serviço TcsModuloDoGrupoDetalheDomainService.
	/// </summary>
	public class TcsModuloDoGrupoDetalheInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a inserção do serviço TcsModuloDoGrupoDetalheDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite a inserção.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Inserts get the same constant result; with no fields in the class, one instance can
		    // serve any number of calls without carrying anything between them.
		    return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// BO que faz a validação para exclusão do serviço TcsModuloDoGrupoDetalheDomainService.
	/// </summary>
	public class TcsModuloDoGrupoDetalheDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a exclusão do serviço TcsModuloDoGrupoDetalheDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite a exclusão.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Deletion is authorized exactly like update and insert; since each operation has its
		    // own class, giving deletion a stricter rule only means changing this override.
		    return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// BO que faz a validação para Pesquisa do serviço TcsModuloDoGrupoDetalheDomainService.
	/// </summary>
	public class TcsModuloDoGrupoDetalheQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a pesquisa do serviço TcsModuloDoGrupoDetalheDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite o acesso.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Every query call is granted, so reads from the detail service are not filtered by
		    // user or by context here.
		    return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// BO que faz a validação para atualização do serviço TcsModuloGrupoDomainService.
	/// </summary>
	public class TcsModuloGrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a atualização do serviço TcsModuloGrupoDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite a atualização.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Returns the same constant as the detail service's update attribute, but the two
		    // classes are independent, so changing one leaves the other's behavior as it is.
		    return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// BO que faz a validação para inserção do serviço TcsModuloGrupoDomainService.
	/// </summary>
	public class TcsModuloGrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a inserção do serviço TcsModuloGrupoDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite a inserção.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Inserts on the group service are allowed for any principal, null included, because
		    // the method returns before anything could inspect the caller.
		    return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// BO que faz a validação para exclusão do serviço TcsModuloGrupoDomainService.
	/// </summary>
	public class TcsModuloGrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a exclusão do serviço TcsModuloGrupoDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite a exclusão.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Group deletions pass this check unconditionally; the context, which could identify
		    // the affected operation, is never consulted.
		    return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// BO que faz a validação para Pesquisa do serviço TcsModuloGrupoDomainService.
	/// </summary>
	public class TcsModuloGrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Autoriza a pesquisa do serviço TcsModuloGrupoDomainService.
		/// </summary>
		/// <param name="principal">Usuário logado no sistema.</param>
		/// <param name="authorizationContext">Contexto de autorização da classe.</param>
		/// <returns>Sempre permite o acesso.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		    // Group queries are granted on every call, matching the other seven attributes, so no
		    // request reaching this check is ever denied.
		    return AuthorizationResult.Allowed;
		}
	}
}
