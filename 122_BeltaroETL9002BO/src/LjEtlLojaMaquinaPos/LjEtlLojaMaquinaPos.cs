/*
 * Authorization attributes guard the update, insert, delete and query operations on the
 * LjCadastroMaquinaPos entity of the LjEtlLojaMaquinaPos domain service, and they come in two
 * families. The plain attributes grant every request without looking at the principal or the
 * context. The Auto attributes pass the operation type, the qualified entity name and a set of
 * HTTP headers to BeltaroAutorization.ValidateAuthorization and return its result. They take those
 * headers from a domain service, found first in a field set by Authorize and then in the
 * authorization context, and otherwise from ServiceHelper.GetHttpHeaders. Authorize lets code
 * outside the framework's attribute pipeline run the same check directly.
 */
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos
{
    /// <summary>
    /// Returns Allowed for any principal and context, so an update guarded only by this attribute
    /// is never refused here.
    /// </summary>
    public class LjCadastroMaquinaPosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos UPDATE operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant as the update attribute, applied to inserts.
    /// </summary>
    public class LjCadastroMaquinaPosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos INSERT operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant, applied to deletes.
    /// </summary>
    public class LjCadastroMaquinaPosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos DELETE operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant, applied to queries.
    /// </summary>
    public class LjCadastroMaquinaPosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos SELECT operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	/// <summary>
	/// Hands the update decision to BeltaroAutorization, keyed by AuthorizationType.Update and the
	/// entity name string; the insert, delete and query Auto attributes below differ only in the
	/// AuthorizationType they pass.
	/// </summary>
	public class LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos UPDATE operation.
        /// </summary>
		private LjEtlLojaMaquinaPosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// The field takes priority over the context, so a service passed to Authorize is used
			// even when the framework supplies its own context; a null context, as on the
			// Authorize path, yields no service here.
			if(domainService == null)
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMaquinaPosDomainService)) as LjEtlLojaMaquinaPosDomainService;
            // Headers come from the service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders; for example, Authorize() with no argument leaves the
            // field null and the context is null, so GetHttpHeaders supplies the headers, while
            // Authorize(svc) makes svc.Headers the source.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos.LjCadastroMaquinaPos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// Runs the update check outside the framework's pipeline. The service stays stored in the
		/// field after the call, so later IsAuthorized calls on this same instance keep using it
		/// until another Authorize call replaces it; passing null resets it.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaMaquinaPosDomainService domainService = null)
		{
			_domainService = domainService;
			// Principal and context are passed as null because the decision rests only on the
			// operation type, the entity name and the headers.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert counterpart of the update Auto attribute, with the same service lookup and header
	/// fallback, checked with AuthorizationType.Insert.
	/// </summary>
	public class LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos INSERT operation.
        /// </summary>
		private LjEtlLojaMaquinaPosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMaquinaPosDomainService)) as LjEtlLojaMaquinaPosDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos.LjCadastroMaquinaPos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }	
		public AuthorizationResult Authorize(LjEtlLojaMaquinaPosDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete counterpart, checked with AuthorizationType.Delete.
	/// </summary>
	public class LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos DELETE operation.
        /// </summary>
		private LjEtlLojaMaquinaPosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMaquinaPosDomainService)) as LjEtlLojaMaquinaPosDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos.LjCadastroMaquinaPos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }	
		/// <summary>
		/// As in the update variant, the stored service persists on this instance after the call.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaMaquinaPosDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}		
	}

	/// <summary>
	/// Query counterpart, checked with AuthorizationType.Query.
	/// </summary>
	public class LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.LjCadastroMaquinaPos SELECT operation.
        /// </summary>
		private LjEtlLojaMaquinaPosDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {                       
			var domainService = _domainService;
			if (domainService == null)
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaMaquinaPosDomainService)) as LjEtlLojaMaquinaPosDomainService;
            // All four operations send the same entity name string, so BeltaroAutorization tells
            // them apart only by AuthorizationType.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos.LjCadastroMaquinaPos", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }		
		public AuthorizationResult Authorize(LjEtlLojaMaquinaPosDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
