/*
 * Declares the authorization attributes for the MidServico and MidServidorIIS operations of
 * VisoesNFCeDSDomainService. The Auto attributes call BeltaroAutorization.ValidateAuthorization
 * with an operation type and the entity's namespace-qualified name. They take the request headers
 * from the domain service when one is found, and from ServiceHelper.GetHttpHeaders otherwise. The
 * method-only CustomAuthorization attributes for MidServidorIIS return Allowed without looking at
 * the request. Each Auto attribute also exposes Authorize, which runs the same check outside the
 * framework's attribute pipeline.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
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
    /// Checks delete requests on MidServico against the caller's headers through
    /// BeltaroAutorization. It can be placed on a class or a method, or called directly through
    /// Authorize.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class MidServicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Set only by Authorize and kept until the next Authorize call on this instance. Passing
    	/// null, or using the default argument, clears it, so the check falls back to the per-call
    	/// lookup.
    	/// </summary>
    	private VisoesNFCeDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   // The service given to Authorize is used when there is one; otherwise it is looked up
		   // from this call's context and not kept on the attribute instance, which the framework
		   // shares between requests.
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               // The as cast turns a service of another type into null. That case and an absent
               // context both fall through to the header fallback below.
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
			 }

			 // The result of ValidateAuthorization is returned as is, so whether Delete is
			 // allowed, and any denial, come from BeltaroAutorization rather than from this
			 // attribute.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// With no argument, _domainService becomes null and the context passed on is null, so the
		/// lookup is skipped and the headers come from ServiceHelper.GetHttpHeaders. With a service
		/// argument, that service's Headers are used instead.
		/// </summary>
		public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
		{
		   // Overwrites any service from an earlier call; the value stays here for later
		   // framework-driven checks on this same attribute instance.
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Same flow as the MidServico delete attribute above, but for the Query operation on
    /// MidServico.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class MidServicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesNFCeDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
			 }

			 // Only the operation type differs from the delete check; the entity name and the
			 // choice of header source are the same.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Method-only, one per method and not inherited. Grants MidServidorIIS updates without
    /// checking the principal or the headers, unlike the Auto variant further down, which consults
    /// BeltaroAutorization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class MidServidorIISUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Same unconditional grant as the update attribute, here for MidServidorIIS inserts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class MidServidorIISInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class MidServidorIISDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

    /// <summary>
    /// Query counterpart; like the other three plain MidServidorIIS attributes, it never denies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=false)]
    public class MidServidorIISQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}
    /// <summary>
    /// Update check for MidServidorIIS. It can go on a class or a method, and since AllowMultiple
    /// is left at its default, only one instance applies per target.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class MidServidorIISUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesNFCeDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
			 }

			 // Example: when a service is found, the headers come from domainService.Headers and
			 // the key is the MidServidorIIS name with AuthorizationType.Update.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServidorIIS", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Insert check for MidServidorIIS, built the same way as the update attribute above.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class MidServidorIISInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesNFCeDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
			 }

			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServidorIIS", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Delete check for MidServidorIIS. It differs from the MidServico delete attribute only in the
    /// entity name passed to ValidateAuthorization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class MidServidorIISDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesNFCeDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
			 }

			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServidorIIS", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Query check for MidServidorIIS, the last of this file's Auto attributes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class MidServidorIISQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private VisoesNFCeDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = _domainService;
		   if (domainService == null)
		   {
               domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesNFCeDSDomainService)) as VisoesNFCeDSDomainService;
			 }

			 // Query with the MidServidorIIS name. The header choice follows the same
			 // stored-service, then context, then ServiceHelper order as every other check here.
			 return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesNFCeDS.MidServidorIIS", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		public AuthorizationResult Authorize(VisoesNFCeDSDomainService domainService = null)
		{
		   _domainService = domainService;
		   return IsAuthorized(null, null);
		}
	}
}
