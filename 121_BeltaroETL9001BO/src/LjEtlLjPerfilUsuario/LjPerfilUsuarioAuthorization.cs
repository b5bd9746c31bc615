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
	/// Atributo de customização do método UpdateLjPerfilUsuario
	/// </summary>
	public class LjPerfilUsuarioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every Update call on LjPerfilUsuario passes this check unconditionally, because the
            // principal and the context are never read.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de customização do método InsertLjPerfilUsuario
	/// </summary>
	public class LjPerfilUsuarioInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every Insert call on LjPerfilUsuario passes this check unconditionally, because
            // neither argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de customização do método DeleteLjPerfilUsuario
	/// </summary>
	public class LjPerfilUsuarioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every Delete call on LjPerfilUsuario passes this check unconditionally, because
            // neither argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Atributo de customização do método GetLjPerfilUsuarios
	/// </summary>
	public class LjPerfilUsuarioQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every GetLjPerfilUsuarios query passes this check unconditionally, because neither
            // argument is inspected.
            return AuthorizationResult.Allowed;
        }
    }


	/// <summary>
	/// Atributo de customização do método UpdateLjPerfilUsuario
	/// </summary>
	public class LjPerfilUsuarioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
				
			// Update is checked against the "Beltaro.ETL9001.BO" module, falling back to the
			// current web request headers when no service is held.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Valida a permissão
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLjPerfilUsuarioDomainService domainService = null)
        {
            // This overwrites any held service. Null clears it and selects the web request
            // headers.
            _domainService = domainService;
            // Null principal and context mean only the field just assigned affects the result.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de customização do método InsertLjPerfilUsuario
	/// </summary>
	public class LjPerfilUsuarioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
				
			// Insert is checked against the same module. The service's Headers are used if one is
			// held, and the web request headers otherwise.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); 
		}
		
		/// <summary>
		/// Valida a permissão
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLjPerfilUsuarioDomainService domainService = null)
        {
            // Null replaces the held service and forces the web request header path.
            _domainService = domainService;
            // The context is null, so no lookup happens and the assigned service decides which
            // headers are sent.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de customização do método DeleteLjPerfilUsuario
	/// </summary>
	public class LjPerfilUsuarioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
				
			// Delete is checked against "Beltaro.ETL9001.BO", with the web request headers as the
			// fallback.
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
            // Null arguments skip the context lookup entirely.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Atributo de customização do método GetLjPerfilUsuarios
	/// </summary>
	public class LjPerfilUsuarioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
				
			// Query is checked against the same module. Without a service, the current web request
			// headers are sent.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Valida a permissão
		/// </summary>
		/// <param name="domainService"></param>
		/// <returns></returns>
        public AuthorizationResult Authorize(LjEtlLjPerfilUsuarioDomainService domainService = null)
        {
            // This overwrites the held service. Null selects the web request header path.
            _domainService = domainService;
            // Only the service assigned just above influences the result, since the context passed
            // is null.
            return IsAuthorized(null, null);
        }
    }


}
