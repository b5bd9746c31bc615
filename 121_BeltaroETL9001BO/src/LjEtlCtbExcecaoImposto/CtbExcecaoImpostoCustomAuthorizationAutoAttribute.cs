/*
 * Authorization attributes for the LjEtlCtbExcecaoImposto update, insert, delete and query
 * operations, in two sets. The first four grant every request without looking at their arguments.
 * The four Auto variants each pick a LjEtlCtbExcecaoImpostoDomainService: one stored by their
 * public Authorize method, or else one resolved from the authorization context. They pass that
 * service's Headers, or the headers from ServiceHelper.GetHttpHeaders when no service is found, to
 * BeltaroAutorization.ValidateAuthorization along with their operation type and the
 * "Beltaro.ETL9001.BO" module name. Authorize stores the service before calling IsAuthorized,
 * because IsAuthorized reads it only from the field, and the stored value stays for later calls on
 * the same instance.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    /// <summary>
    /// Update attribute whose check never inspects the principal or the authorization context.
    /// </summary>
    public class CtbExcecaoImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação do update de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is Allowed for every caller, including a null principal or a null
            // context.
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Insert counterpart of the update attribute above, with the same unconditional outcome.
	/// </summary>
	public class CtbExcecaoImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação do insert de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Delete counterpart; IsAuthorized ignores both of its arguments.
	/// </summary>
	public class CtbExcecaoImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação do delete de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Query counterpart; IsAuthorized ignores both of its arguments.
	/// </summary>
	public class CtbExcecaoImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação da consulta de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Update attribute that hands the decision to BeltaroAutorization.ValidateAuthorization with
	/// AuthorizationType.Update, so the result is whatever that call returns.
	/// </summary>
	public class CtbExcecaoImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize. Only the next Authorize call replaces it, so a framework
        /// call to IsAuthorized on this same instance afterwards reuses it.
        /// </summary>
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        /// <summary>
        /// Validação do update de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A stored service takes precedence over anything the context could supply.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Resolves the service from the context only when a context exists. The as cast
                // yields null if the context returns nothing or another type, so a missing service
                // does not throw here.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService : null;
            }

            // Header source traced: Authorize(svc) sends svc.Headers, while Authorize() leaves
            // both the field and the context null, so the headers come from
            // ServiceHelper.GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validação do update de LjEtlCtbExcecaoImposto
        /// </summary> <param name="domainService">DomainService</param><returns>Retorna o resultado da validação</returns>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            // Assigned even when null, which discards a service kept from an earlier call.
            this._domainService = domainService;
            // Passes null for both principal and context, so only the stored service or the HTTP
            // headers feed the check.
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Insert variant with the same resolution order as the update attribute: the stored service,
	/// then the context, then the HTTP headers.
	/// </summary>
	public class CtbExcecaoImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        /// <summary>
        /// Validação do insert de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService : null;
            }

            // Same header choice as the update check, but validated as AuthorizationType.Insert.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validação do insert de LjEtlCtbExcecaoImposto
        /// </summary> <param name="domainService">DomainService</param><returns>Retorna o resultado da validação</returns>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            // Overwrites any earlier service, even with null.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Delete variant with the same resolution order: the stored service, then the context, then
	/// the HTTP headers.
	/// </summary>
	public class CtbExcecaoImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        /// <summary>
        /// Validação do delete de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService : null;
            }

            // Validated as AuthorizationType.Delete under the same module name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validação do delete de LjEtlCtbExcecaoImposto
        /// </summary> <param name="domainService">DomainService</param><returns>Retorna o resultado da validação</returns>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            // Overwrites any earlier service, even with null.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Query variant with the same resolution order: the stored service, then the context, then the
	/// HTTP headers.
	/// </summary>
	public class CtbExcecaoImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        /// <summary>
        /// Validação da consulta de LjEtlCtbExcecaoImposto
        /// </summary> <param name="principal">Princípio de autenticação</param> <param name="authorizationContext">Contexto de autorização</param> <returns>Retorna o resultado da validação</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService : null;
            }

            // Validated as AuthorizationType.Query; with no service available, the headers come
            // from ServiceHelper.GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Validação da consulta de LjEtlCtbExcecaoImposto
        /// </summary> <param name="domainService">DomainService</param><returns>Retorna o resultado da validação</returns>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            // Overwrites any earlier service, even with null, before the check runs.
            this._domainService = domainService;
            // Null arguments mean the context branch is skipped, so only the argument given here,
            // or the HTTP headers, decides which headers are checked.
            return IsAuthorized(null, null);
        }
    }
}
