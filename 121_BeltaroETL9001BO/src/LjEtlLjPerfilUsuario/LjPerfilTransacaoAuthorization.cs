using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO;


namespace Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario
{
	// ==================== Interface de Permissionamento ====================
	// Utilize os atributos customizáveis se precisar definir algum tipo de permissão customizada
	// ou verifique o método IsAuthorized que é chamado em todas as operações dessa DomainService
	// Este código será gerado apenas uma vez, caso deseje regerar apague o arquivo.
	//
	// Para verificar se há permissões para realizar uma operação utilize os métodos:
	// Domain.GetAuthorization().IsAuthorization(AuthorizationType);
	// Domain.GetAuthorization().IsAuthorization(String, AuthorizationType);

	/// <summary>
	/// Atributo de customização do método UpdateLjPerfilTransacao
	/// </summary>
	public class LjPerfilTransacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every Update call on LjPerfilTransacao passes this check unconditionally, because
            // the principal and the context are never read. Per-operation rules belong here.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de customização do método InsertLjPerfilTransacao
	/// </summary>
	public class LjPerfilTransacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every Insert call on LjPerfilTransacao passes this check unconditionally, because
            // neither argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de customização do método DeleteLjPerfilTransacao
	/// </summary>
	public class LjPerfilTransacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every Delete call on LjPerfilTransacao passes this check unconditionally, because
            // neither argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de customização do método GetLjPerfilTransacoes
	/// </summary>
	public class LjPerfilTransacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every GetLjPerfilTransacoes query passes this check unconditionally, because neither
            // argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }


	/// <summary>
	/// Atributo de customização do método UpdateLjPerfilTransacao
	/// </summary>
	public class LjPerfilTransacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLjPerfilUsuarioDomainService _domainService;

		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Update is checked against the "Beltaro.ETL9001.BO" module. With no domain service,
			// the headers of the current web request are used instead of the service's own
			// Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Valida a permissão
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLjPerfilUsuarioDomainService domainService = null)
        {
            // This overwrites any service held before. Passing null clears it, so the check below
            // falls back to the web request headers.
            _domainService = domainService;
            // Null principal and context mean the context lookup is skipped, and the outcome
            // depends only on the field just assigned.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de customização do método InsertLjPerfilTransacao
	/// </summary>
	public class LjPerfilTransacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLjPerfilUsuarioDomainService _domainService;

		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			// A null context, or one without this service, leaves it null.
			var domainService = _domainService;
			if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Insert is checked against the same module name, with the web request headers as the
			// fallback when no domain service is held.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
		}
		
		/// <summary>
		/// Valida a permissão
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLjPerfilUsuarioDomainService domainService = null)
        {
            // Null replaces the held service, which forces the web request header path.
            _domainService = domainService;
            // Passing null for both arguments avoids the context lookup, so only the assigned
            // service matters.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de customização do método DeleteLjPerfilTransacao
	/// </summary>
	public class LjPerfilTransacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLjPerfilUsuarioDomainService _domainService;

		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Delete is checked against "Beltaro.ETL9001.BO". With no service, the current web
			// request headers are used.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Valida a permissão
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLjPerfilUsuarioDomainService domainService = null)
        {
            // This replaces whatever was held. Null means the web request headers are used.
            _domainService = domainService;
            // The context is null, so the lookup is skipped and the assigned service alone decides
            // which headers are sent.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de customização do método GetLjPerfilTransacoes
	/// </summary>
	public class LjPerfilTransacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlLjPerfilUsuarioDomainService _domainService;

		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Query is checked against the same module. The service's Headers are preferred, and
			// the web request headers are used otherwise.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Valida a permissão
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLjPerfilUsuarioDomainService domainService = null)
        {
            // This replaces the held service. Null selects the web request header path.
            _domainService = domainService;
            // Null arguments skip the context lookup, so the outcome depends on the service set
            // just above.
            return IsAuthorized(null, null);
        }
    }


}
