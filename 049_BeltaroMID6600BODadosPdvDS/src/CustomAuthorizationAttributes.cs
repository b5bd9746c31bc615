/*
 * Declares authorization attributes for the entities of the DadosPdvDS domain service, in two
 * kinds. The plain CustomAuthorizationAttribute classes return Allowed for every call without
 * reading the principal or the context. The CustomAuthorizationAutoAttribute classes pass an
 * operation type (Query, Insert, Update or Delete), a resource name built from the namespace plus
 * the entity name, and a set of headers to BeltaroAutorization.ValidateAuthorization, and return
 * its result. The headers come from a DadosPdvDSDomainService, either given to the public
 * Authorize method or found in the AuthorizationContext, and from ServiceHelper.GetHttpHeaders
 * when neither yields one. Authorize stores its argument in a field before calling IsAuthorized
 * with null arguments, so that call can only reach the service through the field.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	using System.Web;
	using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Only a Query check exists for DadosConsultaNF in this file, and it is an Auto attribute that
    /// delegates to ValidateAuthorization. It has no plain always-allow counterpart and no Insert,
    /// Update or Delete variant.
    /// </summary>
    public class DadosConsultaNFQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		/// <summary>
		/// The principal parameter is never read, so the caller's identity reaches the check only
		/// through the headers that are passed on. The result is exactly what ValidateAuthorization
		/// returns for a Query on the DadosConsultaNF resource name.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The as cast gives null when the context holds no service or one of another type, and
            // that null then selects the header fallback on the next line.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Headers are taken from the resolved service when there is one, and otherwise from
			// GetHttpHeaders. For example, Authorize() with no argument leaves the field null and
			// the context null, so GetHttpHeaders supplies the headers.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaNF", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		/// <summary>
		/// Runs the same check outside the framework's own call path. The caller can choose the
		/// service whose Headers are sent; omitting it makes the check use GetHttpHeaders.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// This must be assigned before the call below, because IsAuthorized is given a null
			// context and can only find the service through this field. The value stays after the
			// method returns, so a later IsAuthorized on the same instance uses it ahead of any
			// service in that call's context. Calling Authorize() with no argument resets it to
			// null.
			_domainService = domainService;
			// Both arguments are null: the principal is unused, and a null context skips the
			// GetService lookup entirely.
			return IsAuthorized(null, null);
		}

		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This attribute allows Update on DadosConsultaProcessoIncompleto unconditionally. Principal,
    /// context and headers are all ignored, so null arguments and anonymous callers also get
    /// Allowed.
    /// </summary>
    public class DadosConsultaProcessoIncompletoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			// No headers are read and ValidateAuthorization is not called, so only the Auto
			// variant of this operation goes through the central check.
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Insert on DadosConsultaProcessoIncompleto for every call, whatever the
    /// principal or context, including null.
    /// </summary>
    public class DadosConsultaProcessoIncompletoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Delete on DadosConsultaProcessoIncompleto for every call. No identity
    /// or header check happens here.
    /// </summary>
    public class DadosConsultaProcessoIncompletoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Query on DadosConsultaProcessoIncompleto for every call. Its Auto
    /// counterpart below is the one that consults ValidateAuthorization.
    /// </summary>
    public class DadosConsultaProcessoIncompletoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This is the checked Update variant for DadosConsultaProcessoIncompleto. It works like the
    /// DadosConsultaNF attribute and differs only in the operation type and the resource name.
    /// </summary>
    public class DadosConsultaProcessoIncompletoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            // A service stored by Authorize wins over one found in the context. The context is
            // searched only when the field is null.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Update is passed with the DadosConsultaProcessoIncompleto resource name, so the
			// resource name and operation type together decide the outcome.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaProcessoIncompleto", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// This must precede IsAuthorized(null, null), since the field is the only route to the
			// service on that call. The value persists on the instance until a later Authorize
			// replaces it.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		/// <summary>
		/// Null until Authorize runs. While it is null, IsAuthorized falls back to the context and
		/// then to GetHttpHeaders.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Insert variant for DadosConsultaProcessoIncompleto. It follows the same
    /// service lookup order: field, then context, then GetHttpHeaders.
    /// </summary>
    public class DadosConsultaProcessoIncompletoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Insert is passed with the DadosConsultaProcessoIncompleto resource name.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaProcessoIncompleto", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Stored first, because the following IsAuthorized call has no context to search.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Delete variant for DadosConsultaProcessoIncompleto. It shares the lookup
    /// order and the header fallback of the other Auto attributes.
    /// </summary>
    public class DadosConsultaProcessoIncompletoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Delete is passed with the DadosConsultaProcessoIncompleto resource name.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaProcessoIncompleto", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Query variant for DadosConsultaProcessoIncompleto. It mirrors the
    /// DadosConsultaNF attribute except for the resource name.
    /// </summary>
    public class DadosConsultaProcessoIncompletoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaProcessoIncompleto", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// The service stays on the instance after this returns and takes precedence in later
			// IsAuthorized calls.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This attribute allows Update on DadosConsultarNumeroSessaoSAT for every call, without
    /// reading principal, context or headers.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Insert on DadosConsultarNumeroSessaoSAT for every call.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Delete on DadosConsultarNumeroSessaoSAT for every call.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Query on DadosConsultarNumeroSessaoSAT for every call.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This is the checked Update variant for DadosConsultarNumeroSessaoSAT. The service is
    /// resolved from the field, then from the context, and headers come from GetHttpHeaders when
    /// both are null.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Update is passed with the DadosConsultarNumeroSessaoSAT resource name.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarNumeroSessaoSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Insert variant for DadosConsultarNumeroSessaoSAT, built the same way as
    /// the other Auto attributes.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarNumeroSessaoSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Assigned before the call below, since a null context leaves this field as the only
			// source of the service.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Delete variant for DadosConsultarNumeroSessaoSAT.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Delete is passed with the DadosConsultarNumeroSessaoSAT resource name.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarNumeroSessaoSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Query variant for DadosConsultarNumeroSessaoSAT.
    /// </summary>
    public class DadosConsultarNumeroSessaoSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarNumeroSessaoSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		/// <summary>
		/// Keeps the last value given to Authorize, and null until then.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This attribute allows Update on DadosConsultarStatusSAT for every call, without any check.
    /// </summary>
    public class DadosConsultarStatusSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Insert on DadosConsultarStatusSAT for every call.
    /// </summary>
    public class DadosConsultarStatusSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Delete on DadosConsultarStatusSAT for every call.
    /// </summary>
    public class DadosConsultarStatusSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Query on DadosConsultarStatusSAT for every call.
    /// </summary>
    public class DadosConsultarStatusSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This is the checked Update variant for DadosConsultarStatusSAT. It uses the field first,
    /// then the context, then GetHttpHeaders for the headers.
    /// </summary>
    public class DadosConsultarStatusSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Update is passed with the DadosConsultarStatusSAT resource name.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarStatusSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Insert variant for DadosConsultarStatusSAT.
    /// </summary>
    public class DadosConsultarStatusSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarStatusSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Delete variant for DadosConsultarStatusSAT.
    /// </summary>
    public class DadosConsultarStatusSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Delete is passed with the DadosConsultarStatusSAT resource name.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarStatusSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Query variant for DadosConsultarStatusSAT.
    /// </summary>
    public class DadosConsultarStatusSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.MID6600.BO.DadosPdvDS.DadosConsultarStatusSAT", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Stored before IsAuthorized runs, and kept on the instance afterwards.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This attribute allows Update on DadosEmissor for every call, ignoring principal and context.
    /// </summary>
    public class DadosEmissorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Insert on DadosEmissor for every call.
    /// </summary>
    public class DadosEmissorInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Delete on DadosEmissor for every call.
    /// </summary>
    public class DadosEmissorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This attribute allows Query on DadosEmissor for every call.
    /// </summary>
    public class DadosEmissorQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
			return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// This is the checked Update variant for DadosEmissor. It differs from the other Auto
    /// attributes only in the resource name and operation type.
    /// </summary>
    public class DadosEmissorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Update is passed with the DadosEmissor resource name. Headers come from the service
			// when one was found, and from GetHttpHeaders otherwise.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update,"Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Insert variant for DadosEmissor.
    /// </summary>
    public class DadosEmissorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert,"Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Delete variant for DadosEmissor.
    /// </summary>
    public class DadosEmissorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Delete is passed with the DadosEmissor resource name.
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete,"Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

    /// <summary>
    /// This is the checked Query variant for DadosEmissor.
    /// </summary>
    public class DadosEmissorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
		{ 
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query,"Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor", domainService==null? Beltaro.Tools.ServiceHelper.GetHttpHeaders(): domainService.Headers));
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Must be set before the call below, because IsAuthorized gets a null context. Passing
			// null clears any service stored by an earlier call.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

		private DadosPdvDSDomainService _domainService = null;
	}

}
