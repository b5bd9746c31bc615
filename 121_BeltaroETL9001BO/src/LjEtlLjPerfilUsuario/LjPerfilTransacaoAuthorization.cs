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
		/// This holds the domain service whose Headers feed the check. It is set either by
		/// Authorize or by the first framework call that resolves one, and once it is non-null the
		/// context lookup is skipped.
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
            // The lookup only runs while nothing is held yet. A null context, or a context that
            // cannot supply this service type, leaves the field null.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Update is checked against the "Beltaro.ETL9001.BO" module. With no domain service,
			// the headers of the current web request are used instead of the service's own
			// Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
		/// This is the same single-service cache as the Update attribute, used here for the Insert
		/// check.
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
			// The lookup only runs while the field is null. A null context or a missing service
			// keeps it null.
			if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Insert is checked against the same module name, with the web request headers as the
			// fallback when no domain service is held.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers); 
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
		/// This caches the domain service used to supply headers for the Delete check.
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
            // This resolves the service from the context only once, and only while none is held.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Delete is checked against "Beltaro.ETL9001.BO". With no service, the current web
			// request headers are used.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
		/// This caches the domain service used to supply headers for the Query check.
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
            // This resolves the service from the context only while the field is null.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjPerfilUsuarioDomainService)) as LjEtlLjPerfilUsuarioDomainService;
				
			// Query is checked against the same module. The service's Headers are preferred, and
			// the web request headers are used otherwise.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
