using Beltaro.Business.Tools;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;




namespace Beltaro.MID6601.BO.MidServicoTipoDS
{
	// Atributo customizado para autorizacao da operacao UpdateMidServicoTipo
	public class MidServicoTipoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Plain variant. It grants the update to every caller and ignores both the principal and
        /// the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {    
			return AuthorizationResult.Allowed;
        }   
    }
	
	// Atributo customizado para autorizacao da operacao InsertMidServicoTipo
	public class MidServicoTipoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Plain variant. It grants every insert unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {    
			return AuthorizationResult.Allowed;
        }   
    }
	
	// Atributo customizado para autorizacao da operacao DeleteMidServicoTipo
	public class MidServicoTipoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Plain variant. It grants every delete unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {    
			return AuthorizationResult.Allowed;
        }   
    }
	
	// Atributo customizado para autorizacao da operacao GetMidServicoTipo
	public class MidServicoTipoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Plain variant. It grants every read unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {    
			return AuthorizationResult.Allowed;
        }   
    }
	
	// Atributo customizado para autorizacao automatica da operacao UpdateMidServicoTipo
	public class MidServicoTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidServicoTipoDSDomainService _domainService;
	
		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up from
		/// each call's context and not kept on the attribute instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{    
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidServicoTipoDSDomainService)) as MidServicoTipoDSDomainService;
			// Headers come from the domain service when one is known; otherwise they come from the
			// current HTTP request. The last argument is always false for every operation here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidServicoTipoDS.MidServicoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}   
		
		/// <summary>
		/// This lets code outside the framework's attribute pipeline run the same check. It
		/// overwrites any stored service, so passing null also clears it.
		/// </summary>
		public AuthorizationResult Authorize(MidServicoTipoDSDomainService domainService = null)
		{    
			this._domainService = domainService;
			// With a null context no service can be resolved, so the result depends only on the
			// argument given.
			return this.IsAuthorized(null, null);
		}   
	}
	
	// Atributo customizado para autorizacao automatica da operacao InsertMidServicoTipo
	public class MidServicoTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidServicoTipoDSDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{    
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidServicoTipoDSDomainService)) as MidServicoTipoDSDomainService;
			// Same flow as the update check, but asks for the insert permission on the same entity
			// name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidServicoTipoDS.MidServicoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}   
		
		public AuthorizationResult Authorize(MidServicoTipoDSDomainService domainService = null)
		{    
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}   
	}
	
	// Atributo customizado para autorizacao automatica da operacao DeleteMidServicoTipo
	public class MidServicoTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidServicoTipoDSDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{    
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidServicoTipoDSDomainService)) as MidServicoTipoDSDomainService;
			// Same flow as the update check, but asks for the delete permission on the same entity
			// name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidServicoTipoDS.MidServicoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}   
		
		public AuthorizationResult Authorize(MidServicoTipoDSDomainService domainService = null)
		{    
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}   
	}
	
	// Atributo customizado para autorizacao automatica da operacao GetMidServicoTipo
	public class MidServicoTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidServicoTipoDSDomainService _domainService;
	
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{    
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidServicoTipoDSDomainService)) as MidServicoTipoDSDomainService;
			// The read operation maps to the search permission, not to a separate query one.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidServicoTipoDS.MidServicoTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}   
		
		/// <summary>
		/// Passing no service forces the check onto the current HTTP request headers.
		/// </summary>
		public AuthorizationResult Authorize(MidServicoTipoDSDomainService domainService = null)
		{    
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}   
	}
}
