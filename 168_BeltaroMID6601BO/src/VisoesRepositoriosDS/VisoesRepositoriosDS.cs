/*
 * Declares authorization attributes for VisoesRepositoriosDSDomainService and its
 * DadosAutenticacao and DadosMigracaoRepositorio operations. A service-wide attribute and the
 * method-only CustomAuthorization attributes return Allowed for any request. The Auto attributes
 * instead pass an operation type, the entity's namespace-qualified name and the request headers to
 * BeltaroAutorization.ValidateAuthorization. Headers come from the domain service when one is
 * stored or found in the context, and from ServiceHelper.GetHttpHeaders otherwise. Authorize on
 * each Auto attribute stores a service and runs the same check outside the framework.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
	using Beltaro.Business.Tools;
	using Beltaro.Tools;

    /// <summary>
    /// Grants every call, for the domain service as a whole: the service's partial declarations
    /// each carry it on the class. Nothing from the request is inspected.
    /// </summary>
    public class VisoesRepositoriosDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores both principal and context. The class has no AttributeUsage, so the language
        /// defaults apply: any target, one per target, inherited.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Grants DadosAutenticacao updates unconditionally; it is restricted to methods, one per
    /// method and not inherited by overrides.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosAutenticacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Unconditional grant for DadosAutenticacao inserts, with the same usage limits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosAutenticacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosAutenticacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Query counterpart; like the other plain attributes here, it never denies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosAutenticacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}
    /// <summary>
    /// Update check for DadosAutenticacao that consults BeltaroAutorization, unlike the method-only
    /// attribute for the same operation above.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosAutenticacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Holds a service only after Authorize; between Authorize calls it keeps the last value
    	/// given, null included.
    	/// </summary>
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   // The service given to Authorize is used when there is one; otherwise it is looked up
		   // from this call's context and not kept on the attribute instance, which the framework
		   // shares between requests.
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               // Reached both from the framework, with a real context, and from Authorize, where
               // the context is null. In the second case, domainService stays null unless one was
               // stored.
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 // Trace for Authorize(): the field and the context are null, so ValidateAuthorization
			 // receives Update, the DadosAutenticacao name, ServiceHelper.GetHttpHeaders() and
			 // false.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Returns the AuthorizationResult itself, and the caller decides what to do when it is not
		/// Allowed.
		/// </summary>
		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   // Must come before IsAuthorized, because the check reads this field first and the null
		   // context passed below supplies no service.
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Insert check for DadosAutenticacao; the same flow, with AuthorizationType.Insert.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosAutenticacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 // Example: Authorize(svc) with a non-null svc sends svc.Headers here, and
			 // ServiceHelper.GetHttpHeaders is not called.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Delete check for DadosAutenticacao, following the same lookup and fallback.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosAutenticacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Query check for DadosAutenticacao, with the same flow as the three above.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosAutenticacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 // Only AuthorizationType.Query distinguishes this call from the other
			 // DadosAutenticacao checks.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosAutenticacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Unconditional grants for DadosMigracaoRepositorio follow, one per operation, each
    /// method-only and not inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosMigracaoRepositorioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed whatever principal or context is given, so this attribute never blocks
        /// an update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosMigracaoRepositorioInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Delete grant; like its siblings, it reads nothing from the request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosMigracaoRepositorioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class DadosMigracaoRepositorioQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}
    /// <summary>
    /// Checks Update on DadosMigracaoRepositorio against the caller's headers. The service
    /// given to Authorize is used when there is one; otherwise it is looked up from each
    /// call's context and not kept on the attribute instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosMigracaoRepositorioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Null until Authorize is called with a service; after that, it stays set on this
    	/// instance.
    	/// </summary>
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               // The same lookup as in the DadosAutenticacao checks, using
               // VisoesRepositoriosDSDomainService as the service type.
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 // The key is the DadosMigracaoRepositorio name with AuthorizationType.Update; the
			 // last argument is false in every check in this file.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosMigracaoRepositorio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Returns the result directly to the caller; a null argument resets the stored service
		/// before the check runs.
		/// </summary>
		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Insert check for DadosMigracaoRepositorio.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosMigracaoRepositorioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 // Differs from the update check above only in the operation type.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosMigracaoRepositorio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Delete check for DadosMigracaoRepositorio.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosMigracaoRepositorioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 // Example: when reached from the framework with a context that holds the domain
			 // service, the headers come from domainService.Headers; without one, they come from
			 // ServiceHelper.GetHttpHeaders.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosMigracaoRepositorio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Query check for DadosMigracaoRepositorio, the last of the Auto attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class DadosMigracaoRepositorioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesRepositoriosDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
			 }

			 // Query with the DadosMigracaoRepositorio name; the header choice is the same as in
			 // every other Auto check.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.DadosMigracaoRepositorio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
		{
		   // Runs the check with a null principal and context, so only the stored service or the
		   // ServiceHelper fallback supplies the headers.
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}
}
