/*
 * Declares two kinds of authorization attributes for the LojaVenda and LojaVendaDadosCartao
 * operations. The plain kind allows every call, whatever the principal or context. The Auto kind
 * hands the decision to BeltaroAutorization.ValidateAuthorization, passing the operation type, a
 * fixed resource name and a set of HTTP headers. Those headers come from a
 * LorveRexLojaVendaPgtoDomainService when one is available, either handed to Authorize or found in
 * the authorization context. Otherwise they come from ServiceHelper.GetHttpHeaders. Authorize lets
 * code run the same check directly, outside the framework's own evaluation of attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Authorization for methods
	/// <summary>
	/// Allows every update. Both parameters are ignored, so a null principal or a null context
	/// still yields Allowed.
	/// </summary>
	public class LojaVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	/// <summary>
	/// Allows every insert in the same way, with no look at the caller.
	/// </summary>
	public class LojaVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	/// <summary>
	/// Allows every delete, whatever is passed in.
	/// </summary>
	public class LojaVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	/// <summary>
	/// Allows every query, whatever is passed in.
	/// </summary>
	public class LojaVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	#endregion
	
	#region Automatic authorization for methods

    /// <summary>
    /// The result is whatever ValidateAuthorization returns for AuthorizationType.Update on the
    /// LojaVendaPgto resource name. The principal argument plays no part in the decision.
    /// </summary>
    public class LojaVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LorveRexLojaVendaPgtoDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
                    
			// Headers are read from the domain service when one was found, so the check sees the
			// headers that service carries. With no service, ServiceHelper.GetHttpHeaders supplies
			// them instead.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Lets code outside the framework run the check. It stores the given service, or null, in
		/// _domainService and then runs IsAuthorized with no principal and no context. With no
		/// service given, the context lookup cannot happen because the context is null, so the
		/// headers come from ServiceHelper.GetHttpHeaders. The stored value stays on the instance
		/// after the call returns.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

    /// <summary>
    /// Runs the same flow as the update variant, but checks AuthorizationType.Insert on the same
    /// resource name.
    /// </summary>
    public class LojaVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service last passed to Authorize, and stays null until Authorize is called.
        /// </summary>
        private LorveRexLojaVendaPgtoDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
                    
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

    /// <summary>
    /// Runs the same flow, checking AuthorizationType.Delete on the LojaVendaPgto resource name.
    /// </summary>
    public class LojaVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
                    
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

    /// <summary>
    /// Runs the same flow, checking AuthorizationType.Query. That is the only operation type here
    /// used for reads.
    /// </summary>
    public class LojaVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
                    
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

	#endregion
	#region Authorization for methods
	/// <summary>
	/// Allows every call, exactly like the plain LojaVenda attributes above.
	/// </summary>
	public class LojaVendaDadosCartaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	public class LojaVendaDadosCartaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	public class LojaVendaDadosCartaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	public class LojaVendaDadosCartaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	
	#endregion
	
	#region Automatic authorization for methods

    /// <summary>
    /// Checks AuthorizationType.Update against the same LojaVendaPgto resource name as the
    /// LojaVenda update check, so both attributes ask ValidateAuthorization the same question.
    /// </summary>
    public class LojaVendaDadosCartaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaVendaPgtoDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaVendaPgtoDomainService)) as LorveRexLojaVendaPgtoDomainService;
                    
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.LojaVendaPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// As with the other Auto attributes, the service stored here is kept on the instance after
		/// the call.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexLojaVendaPgtoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

	}

	#endregion
}
