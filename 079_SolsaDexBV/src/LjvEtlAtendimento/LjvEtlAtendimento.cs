/*
 * Defines the authorization attributes for the Etl01_LjvAtendimentoItem,
 * Etl02_LjvAtendimentoDesconto, Etl03_LjvAtendimentoVendedor and Etl04_LjvAtendimentoPgto
 * operations of LjvEtlAtendimentoDomainService, one class per AuthorizationType (Etl04 has Update,
 * Insert and Delete only). Every class has the same body, and only the AuthorizationType it passes
 * differs. The framework can call IsAuthorized with a context, and the service is then looked up
 * from that context; a domain service method can instead call Authorize(this), which stores the
 * service in _domainService and calls IsAuthorized with nulls. The service's IsSecure flag is the
 * state shared with the domain service: once it is true, every class returns Allowed without
 * calling BeltaroAutorization.
 */
using System.ComponentModel.DataAnnotations;
using SolsaDex.BM;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	#region Etl01_LjvAtendimentoItem

	  /// <summary>
	  /// Update check for Etl01_LjvAtendimentoItem operations. The Insert, Delete and Query classes
	  /// below repeat this body and differ only in the AuthorizationType they pass to
	  /// ValidateAuthorization.
	  /// </summary>
	  public class Etl01_LjvAtendimentoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		/// <summary>
		/// The framework calls this with a real context, and Authorize calls it with both arguments
		/// null. The principal is never read, so identity reaches the check only through the
		/// headers handed to ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is resolved from the context only when Authorize did not supply one.
			var domainService = _domainService;
			// With a null context, domainService stays null.
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// If a service is found and its IsSecure is already true, the result is Allowed
			// without consulting BeltaroAutorization. Otherwise ValidateAuthorization decides,
			// reading headers from the service when one is present and from the HTTP request when
			// none is.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Lets a domain service method run the check by hand. Passing the service brings in its
		/// IsSecure flag and its Headers. Calling with no argument leaves both null, so the headers
		/// come from ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			// The field is not cleared afterwards, so any later IsAuthorized call on this same
			// instance uses this service instead of looking one up from the context.
			_domainService = domainService;
			// Both arguments are null, so the service can come only from the field just set.
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		/// <summary>
		/// Stays null on an instance used as a plain attribute, so that path resolves the service
		/// from the AuthorizationContext.
		/// </summary>
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl01_LjvAtendimentoItem

	  /// <summary>
	  /// Insert variant for Etl01_LjvAtendimentoItem, with the same flow as the Update class above.
	  /// </summary>
	  public class Etl01_LjvAtendimentoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Example: Authorize(service) with service.IsSecure false uses the stored service,
			// skips the context lookup and calls ValidateAuthorization(Insert, key,
			// service.Headers).
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// The short-circuit to Allowed needs both a service and IsSecure true. A null service
			// always goes to ValidateAuthorization with the HTTP request headers.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Same entry point as in the Update class; only the AuthorizationType checked differs.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		/// <summary>
		/// Holds the service given to Authorize for the rest of this instance's life.
		/// </summary>
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl01_LjvAtendimentoItem

	  /// <summary>
	  /// Delete variant for Etl01_LjvAtendimentoItem.
	  /// </summary>
	  public class Etl01_LjvAtendimentoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The stored service takes priority over the AuthorizationContext, which is consulted
			// only when Authorize was not used.
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// Example: a framework call whose context yields a service with IsSecure true returns
			// Allowed at once; with IsSecure false it asks ValidateAuthorization for Delete using
			// that service's Headers.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Returns the result without throwing; the caller decides what a refusal does.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl01_LjvAtendimentoItem

	  /// <summary>
	  /// Query variant for Etl01_LjvAtendimentoItem, checking AuthorizationType.Query.
	  /// </summary>
	  public class Etl01_LjvAtendimentoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// When neither Authorize nor the context supplies a service, the check still runs,
			// using the current HTTP headers.
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// The resource key is the same LjvAtendimento string that every class in this group
			// sends.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Stores the service and evaluates the Query permission with null principal and context.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl02_LjvAtendimentoDesconto

	  /// <summary>
	  /// Update check for Etl02_LjvAtendimentoDesconto operations. It passes the same
	  /// LjvAtendimento resource key as the Etl01 classes, so permission is evaluated against that
	  /// resource.
	  /// </summary>
	  public class Etl02_LjvAtendimentoDescontoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is resolved from the field first and from the context second.
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// An IsSecure service returns Allowed; otherwise ValidateAuthorization for Update
			// decides.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Calling Authorize overwrites any service stored by an earlier call on this instance.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl02_LjvAtendimentoDesconto

	  /// <summary>
	  /// Insert check for Etl02_LjvAtendimentoDesconto, with the same key and flow as its Update
	  /// class.
	  /// </summary>
	  public class Etl02_LjvAtendimentoDescontoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// Example: Authorize() with no argument and a null context sends
			// ServiceHelper.GetHttpHeaders() to ValidateAuthorization for Insert.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Entry point for manual checks from domain service code.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl02_LjvAtendimentoDesconto

	  /// <summary>
	  /// Delete check for Etl02_LjvAtendimentoDesconto.
	  /// </summary>
	  public class Etl02_LjvAtendimentoDescontoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// The IsSecure short-circuit skips the Delete check entirely once the service has been
			// marked secure.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Stores the service, then evaluates with null principal and context.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl02_LjvAtendimentoDesconto

	  /// <summary>
	  /// Query check for Etl02_LjvAtendimentoDesconto.
	  /// </summary>
	  public class Etl02_LjvAtendimentoDescontoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// ValidateAuthorization receives AuthorizationType.Query and the shared LjvAtendimento
			// key.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// The service passed here decides between its Headers and the HTTP request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl03_LjvAtendimentoVendedor

	  /// <summary>
	  /// Update check for Etl03_LjvAtendimentoVendedor, again keyed on the LjvAtendimento resource
	  /// string.
	  /// </summary>
	  public class Etl03_LjvAtendimentoVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The field wins over the context whenever Authorize has set it.
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// A secure service returns Allowed; an insecure or absent one goes to
			// ValidateAuthorization for Update.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Stores the service and runs the check with both framework arguments null.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl03_LjvAtendimentoVendedor

	  /// <summary>
	  /// Insert check for Etl03_LjvAtendimentoVendedor.
	  /// </summary>
	  public class Etl03_LjvAtendimentoVendedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// Headers come from the resolved service when there is one, else from the current HTTP
			// request.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Result is returned to the caller, which turns a refusal into an error.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl03_LjvAtendimentoVendedor

	  /// <summary>
	  /// Delete check for Etl03_LjvAtendimentoVendedor.
	  /// </summary>
	  public class Etl03_LjvAtendimentoVendedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// Example: service present with IsSecure false gives ValidateAuthorization(Delete,
			// key, service.Headers).
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Same manual entry point as the other classes.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl03_LjvAtendimentoVendedor

	  /// <summary>
	  /// Query check for Etl03_LjvAtendimentoVendedor.
	  /// </summary>
	  public class Etl03_LjvAtendimentoVendedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// Only the AuthorizationType differs from the other Etl03 classes.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Keeps the service in the field, then evaluates.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl04_LjvAtendimentoPgto

	  /// <summary>
	  /// Update check for Etl04_LjvAtendimentoPgto, using the shared LjvAtendimento key.
	  /// </summary>
	  public class Etl04_LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// IsSecure on the resolved service bypasses the Update check.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Stores the service for this and later IsAuthorized calls on the instance.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl04_LjvAtendimentoPgto

	  /// <summary>
	  /// Insert check for Etl04_LjvAtendimentoPgto.
	  /// </summary>
	  public class Etl04_LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// With no service found, the HTTP request headers are used for the Insert check.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Manual entry point; passes null principal and null context.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

	#region Etl04_LjvAtendimentoPgto

	  /// <summary>
	  /// Delete check for Etl04_LjvAtendimentoPgto.
	  /// </summary>
	  public class Etl04_LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	  {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Field first, AuthorizationContext second; a null context leaves the service null.
			var domainService = _domainService;
			if (domainService == null )
			   domainService = authorizationContext == null ? null : 
									authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
			// Allowed only for a secure service; otherwise ValidateAuthorization for Delete with
			// the shared key.
			return !(domainService == null ||!domainService.IsSecure) ? 
				AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", domainService == null  ? 
						(ServiceHelper.GetHttpHeaders())  : domainService.Headers);
		}

		/// <summary>
		/// Evaluates with the given service or, when it is omitted, with the HTTP request headers.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService =  null )
		{
			_domainService = domainService;
			return this.IsAuthorized((System.Security.Principal.IPrincipal)null,(AuthorizationContext)null);
		}
		
		/// <summary>
		/// Set by Authorize and never reset on this instance.
		/// </summary>
		private LjvEtlAtendimentoDomainService _domainService = null;
        }
	#endregion

}
