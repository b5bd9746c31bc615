using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Security.Principal;
using System.Web;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.EDM;
using System.Data.Entity;

namespace Beltaro.MID6601.BO.MidProcessoDS
{
	/// <summary>
	/// Função que efetua a proteção de atualização do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de atualização está autorizada para execução</returns>
	public class MidProcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed without looking at the principal or the context. The Auto variant of
		/// this attribute is the one that asks the central authorization service.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de inserção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de inserção está autorizada para execução</returns>
	public class MidProcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every insert, whoever the caller is. The Auto variant runs the
		/// central check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de deleção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de deleção está autorizada para execução</returns>
	public class MidProcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every delete. The Auto variant runs the central check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de consulta do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de consulta está autorizada para execução</returns>
	public class MidProcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every query. The Auto variant runs the central check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de atualização do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de atualização está autorizada para execução</returns>
	public class MidProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up from
		/// each call's context and not kept on the attribute instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A service already set by Authorize takes precedence over the one the authorization
			// context would supply.
			var domainService = _domainService;
			if (domainService == null)
			{
				// GetService is only called when a context is present. Authorize always passes a
				// null context, so that path relies only on what it stored.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The resource key names the MidProcesso entity even though this attribute guards
			// updates. The headers come from the domain service when one is available, otherwise
			// from the current HTTP request through ServiceHelper. The last argument is fixed at
			// false for every check in this file.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de atualização do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de atualização está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// Assigning even a null argument replaces whatever an earlier call stored. With no
			// argument, the check then falls back to the current HTTP request headers.
			this._domainService = domainService;
			// Principal and context are passed as null, so the check depends only on the stored
			// domain service or the request headers. This lets the check run outside the RIA
			// authorization pipeline.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Função que efetua a proteção de inserção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de inserção está autorizada para execução</returns>
	public class MidProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// Works the same way as the update check, but asks for insert rights (Insercao) on the
		/// same MidProcesso resource key.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The headers come from the domain service when one is set, otherwise from the HTTP
			// request. Only the authorization type differs from the other Auto attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de inserção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de inserção está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// Replaces any stored service, including with null, before running the check with no
			// principal or context.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Função que efetua a proteção de deleção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de deleção está autorizada para execução</returns>
	public class MidProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// Works the same way as the update check, but asks for delete rights (Delecao) on the
		/// MidProcesso resource key.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The header source follows the same rule: the domain service first, then the HTTP
			// request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de deleção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de deleção está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// The service passed in here decides where the headers are read from, because
			// IsAuthorized is called with a null context.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Função que efetua a proteção de consulta do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de consulta está autorizada para execução</returns>
	public class MidProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// Works the same way as the update check, but asks for read rights (Consulta) on the
		/// MidProcesso resource key.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The query check uses the same resource key as the insert, update and delete checks,
			// so rights are granted per entity key and operation type.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de consulta do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de consulta está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// Passing null makes the check read the headers of the current HTTP request.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Função que efetua a proteção de atualização do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de atualização está autorizada para execução</returns>
	public class MidProcessoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every process product update, with no rights check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de inserção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de inserção está autorizada para execução</returns>
	public class MidProcessoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every process product insert, with no rights check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de deleção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de deleção está autorizada para execução</returns>
	public class MidProcessoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every process product delete, with no rights check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de consulta do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de consulta está autorizada para execução</returns>
	public class MidProcessoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every process product query, with no rights check.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Função que efetua a proteção de atualização do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de atualização está autorizada para execução</returns>
	public class MidProcessoProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// Process product rows are checked against the MidProcesso resource key, not a key of
		/// their own, so they follow the process's update rights.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The same key and header fallback as the MidProcesso update check, so both give the
			// same answer for the same caller.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de atualização do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de atualização está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// Overwrites the stored service, null included, before the check runs.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Função que efetua a proteção de inserção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de inserção está autorizada para execução</returns>
	public class MidProcessoProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// Inserting a process product is checked as an insert on the MidProcesso resource key.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The header source is the domain service if one is set, otherwise the HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de inserção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de inserção está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// Stores the caller's service so the check can run with a null context.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Função que efetua a proteção de deleção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de deleção está autorizada para execução</returns>
	public class MidProcessoProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// Deleting a process product is checked as a delete on the MidProcesso resource key.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The header fallback here matches the other Auto attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de deleção do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de deleção está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// The stored service decides where the headers come from, since no context is passed.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Função que efetua a proteção de consulta do pacote MID6601.BO (MidProcessoDS.MidProcesso)
	/// </summary>
	/// <param name="principal">Usuário de autenticação</param>
	/// <param name="authorizationContext">Context (DomainService)</param>
	/// <returns>Retorna se a rotina de consulta está autorizada para execução</returns>
	public class MidProcessoProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidProcessoDSDomainService _domainService;
		/// <summary>
		/// Reading process products is checked as a query on the MidProcesso resource key.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoDSDomainService)) as MidProcessoDSDomainService;
			}
			// The header source is the domain service first, then the HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6601.BO.MidProcessoDS.MidProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		/// <summary>
		/// Função que efetua a proteção de consulta do pacote MID6601.BO (MidProcessoDS.MidProcesso)
		/// </summary>
		/// <param name="domainService">Context (DomainService)</param>
		/// <returns>Retorna se a rotina de consulta está autorizada para execução</returns>
		public AuthorizationResult Authorize(MidProcessoDSDomainService domainService = null)
		{
			// A null argument leads to a check based on the current request headers.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
