/*
 * Defines authorization attributes for the obsCont, obsFisco, ObsFiscoDet, PagNFCe and Processo
 * resources, one class per operation, in two styles. The plain attributes return
 * AuthorizationResult.Allowed as a constant and never look at the principal, the context or any
 * headers. The Auto attributes send an AuthorizationType, a fixed resource name string and a
 * header set to BeltaroAutorization.ValidateAuthorization, and return its result unchanged. The
 * headers come from the first source that exists: a domain service handed to Authorize, a
 * DadosPdvDSDomainService resolved from the authorization context, or
 * ServiceHelper.GetHttpHeaders(). Authorize must store its argument in the field before it calls
 * IsAuthorized, because IsAuthorized reads the service only from that field.
 */
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Configuration;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	#region obsCont
	#region Custom Autorization Auto
	/// <summary>
	/// Update check for obsCont, delegated to BeltaroAutorization. The other Auto attributes in
	/// this file copy this shape and differ only in operation and resource name, so a change here
	/// belongs in all of them.
	/// </summary>
	public class obsContUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Holds the service from the most recent Authorize call and starts as null, so an instance
		/// that was never given a service falls through to the context lookup. Nothing clears it
		/// after a check. It stays in effect for every later IsAuthorized call on this instance
		/// until Authorize runs again.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// IsAuthorized never reads the principal argument, so the decision depends only on the
			// operation, the resource string and the headers. Example: Authorize() with no
			// argument leaves the field null, and the null context makes ?. yield null. The `as`
			// cast stays null, so the headers come from ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.obsCont", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Entry point for running the check outside the attribute pipeline. Passing null
		/// overwrites any stored service, so the check then falls back to
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			// Both arguments are null. The principal is unused, and the ?. on the context turns
			// the service lookup into null instead of a call on a null reference. The headers can
			// therefore only come from the field just set or from ServiceHelper.
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Insert counterpart of the obsCont Update attribute. It uses the same lookup order and
	/// resource string and passes AuthorizationType.Insert.
	/// </summary>
	public class obsContInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Holds the service from the latest Authorize call on this instance. It is null until
		/// then, and null again after Authorize is called with no argument.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Across the four obsCont Auto classes, the AuthorizationType is the only argument
			// that changes. Any difference in outcome between them comes from that value alone.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.obsCont", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Stores the argument first and then runs the check, so a service passed here takes
		/// priority over the context lookup.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Delete counterpart for obsCont, built on the same field-then-context-then-ServiceHelper
	/// header selection.
	/// </summary>
	public class obsContDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// A DadosPdvDSDomainService that is resolved but has null Headers still wins over
			// ServiceHelper. The fallback applies only when no service object is found at all.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.obsCont", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Calling this with null overwrites any service an earlier Authorize stored, so the check
		/// reverts to ServiceHelper headers.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Query counterpart for obsCont. It passes AuthorizationType.Query with the same resource
	/// string as the write operations.
	/// </summary>
	public class obsContQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.obsCont", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// The field is written before IsAuthorized runs. Reversing these two steps would check
			// against the previously stored service, or the ServiceHelper headers if there was
			// none.
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
    #endregion
	#endregion

	#region obsFisco
	#region Custom Autorization
	/// <summary>
	/// Always allows Update of obsFisco, whatever the principal or context. Nothing reaches
	/// BeltaroAutorization.
	/// </summary>
	public class obsFiscoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Returns Allowed for any caller without reading the principal, the context or any headers.
	/// </summary>
	public class obsFiscoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Delete of obsFisco. There is no lookup and no call into
	/// BeltaroAutorization.
	/// </summary>
	public class obsFiscoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Query of obsFisco. It takes the same shortcut as the other plain
	/// obsFisco attributes.
	/// </summary>
	public class obsFiscoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
    #endregion
	#region Custom Autorization Auto
	/// <summary>
	/// Update check for obsFisco through BeltaroAutorization, unlike the always-allow attribute of
	/// the same operation above.
	/// </summary>
	public class obsFiscoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Plays the same role as the field in the obsCont Auto classes: it is set by Authorize and
		/// read first by IsAuthorized.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// The result here is whatever ValidateAuthorization returns for the obsFisco resource
			// string, not a constant Allowed.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.obsFisco", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Runs the obsFisco Update check directly. It stores the optional service and then calls
		/// IsAuthorized with null principal and context.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Insert check for obsFisco through BeltaroAutorization, with the same header selection as the
	/// Update class above.
	/// </summary>
	public class obsFiscoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Only the AuthorizationType differs from the obsFisco Update call; the resource
			// string is the same.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.obsFisco", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Delete check for obsFisco through BeltaroAutorization.
	/// </summary>
	public class obsFiscoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// With no stored service and no context service, the headers come from
			// ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.obsFisco", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Query check for obsFisco through BeltaroAutorization.
	/// </summary>
	public class obsFiscoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.obsFisco", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// The stored service stays on the instance after this returns, so later checks on it reuse
		/// that service until Authorize is called again.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
    #endregion
	#endregion

	#region ObsFiscoDet
	#region Custom Autorization
	/// <summary>
	/// Always allows Update of ObsFiscoDet. The principal and context are never read.
	/// </summary>
	public class ObsFiscoDetUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Insert of ObsFiscoDet.
	/// </summary>
	public class ObsFiscoDetInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Delete of ObsFiscoDet.
	/// </summary>
	public class ObsFiscoDetDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Query of ObsFiscoDet.
	/// </summary>
	public class ObsFiscoDetQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
    #endregion
	#region Custom Autorization Auto
	/// <summary>
	/// Update check for ObsFiscoDet through BeltaroAutorization, following the obsCont pattern.
	/// Note the capitalised resource name.
	/// </summary>
	public class ObsFiscoDetUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// The resource string keeps the class's capital "ObsFiscoDet", unlike the lowercase
			// obsCont and obsFisco strings. The string is passed exactly as written.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Stores the optional service and then runs the ObsFiscoDet Update check with null
		/// principal and context.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Insert check for ObsFiscoDet through BeltaroAutorization.
	/// </summary>
	public class ObsFiscoDetInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Headers are taken from the stored or resolved service when either exists, otherwise
			// from ServiceHelper.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Delete check for ObsFiscoDet through BeltaroAutorization.
	/// </summary>
	public class ObsFiscoDetDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Passing a service here skips the context lookup entirely for this call and any later
		/// call on the same instance.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Query check for ObsFiscoDet through BeltaroAutorization.
	/// </summary>
	public class ObsFiscoDetQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Only AuthorizationType.Query separates this call from the other three ObsFiscoDet
			// Auto checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ObsFiscoDet", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
    #endregion
	#endregion

	#region PagNFCe
	#region Custom Autorization
	/// <summary>
	/// Always allows Update of PagNFCe, returning the constant without any lookup.
	/// </summary>
	public class PagNFCeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Insert of PagNFCe.
	/// </summary>
	public class PagNFCeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Delete of PagNFCe.
	/// </summary>
	public class PagNFCeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Query of PagNFCe.
	/// </summary>
	public class PagNFCeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
    #endregion
	#region Custom Autorization Auto
	/// <summary>
	/// Update check for PagNFCe through BeltaroAutorization, same pattern as obsCont.
	/// </summary>
	public class PagNFCeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Holds the service passed to Authorize. It is read before the context lookup in
		/// IsAuthorized.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// The PagNFCe resource string and AuthorizationType.Update go to ValidateAuthorization
			// together with the selected headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.PagNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Insert check for PagNFCe through BeltaroAutorization.
	/// </summary>
	public class PagNFCeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// When the context has no DadosPdvDSDomainService, the `as` cast gives null and the
			// ServiceHelper headers are used.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.PagNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Delete check for PagNFCe through BeltaroAutorization.
	/// </summary>
	public class PagNFCeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.PagNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// A null argument clears any previously stored service before the check runs.
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Query check for PagNFCe through BeltaroAutorization.
	/// </summary>
	public class PagNFCeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Same resource string as the PagNFCe write checks; only the AuthorizationType
			// differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.PagNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
    #endregion
	#endregion

	#region Processo
	#region Custom Autorization
	/// <summary>
	/// Always allows Update of Processo, without reading the principal or context.
	/// </summary>
	public class ProcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Insert of Processo.
	/// </summary>
	public class ProcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Delete of Processo.
	/// </summary>
	public class ProcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
	
	/// <summary>
	/// Constant Allowed for Query of Processo.
	/// </summary>
	public class ProcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
    }
	
    #endregion
	#region Custom Autorization Auto
	/// <summary>
	/// Update check for Processo through BeltaroAutorization, same pattern as obsCont.
	/// </summary>
	public class ProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Holds the service from the latest Authorize call and is consulted before the
		/// authorization context.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// The Processo resource string is sent with AuthorizationType.Update. The result is
			// returned exactly as ValidateAuthorization gives it.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Processo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Runs the Processo Update check directly, with the stored service or ServiceHelper as the
		/// header source.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
	
	/// <summary>
	/// Insert check for Processo through BeltaroAutorization, with the same header selection order
	/// as the Update class.
	/// </summary>
	public class ProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if(domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Only the AuthorizationType differs from the Processo Update call.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Processo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Stores the optional service and then calls IsAuthorized with null arguments, so the
		/// context lookup contributes nothing.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			
			return IsAuthorized(null, null);			
		}
		
    }
	
    #endregion
	#endregion

}
