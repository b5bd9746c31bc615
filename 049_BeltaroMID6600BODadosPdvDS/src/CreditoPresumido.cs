/*
 * Declares eight authorization attributes and the CreditoPresumido data contract, which holds a
 * code, a rate and a value. The plain Update, Insert, Delete and Query attributes return Allowed
 * without looking at their inputs. The four Auto variants pass an operation type and the fixed key
 * "Beltaro.MID6600.BO.DadosPdvDS.CreditoPresumido" to BeltaroAutorization.ValidateAuthorization,
 * along with a set of headers. Those headers come from a DadosPdvDSDomainService when one can be
 * found, and otherwise from ServiceHelper.GetHttpHeaders(). Each Auto attribute's Authorize method
 * lets domain code run the same check directly, outside the framework pipeline.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Runtime.Serialization;


namespace Beltaro.MID6600.BO.DadosPdvDS 
{
	/// <summary>
	/// Returns Allowed for every principal and context, so any Update it decorates passes this
	/// check.
	/// </summary>
	public class CreditoPresumidoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Same unconditional Allowed result as the Update attribute, for Insert.
	/// </summary>
	public class CreditoPresumidoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Same unconditional Allowed result, for Delete.
	/// </summary>
	public class CreditoPresumidoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Same unconditional Allowed result, for Query.
	/// </summary>
	public class CreditoPresumidoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Update permission check against the "Beltaro.MID6600.BO.DadosPdvDS.CreditoPresumido" key,
	/// answered by BeltaroAutorization from request headers rather than from the principal.
	/// </summary>
	public class CreditoPresumidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service last passed to Authorize; IsAuthorized prefers it over a lookup
		/// through the context.
		/// </summary>
		DadosPdvDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;

			// Headers are taken in this order: from the stored service, then from the service
			// found in the context, and finally from ServiceHelper.GetHttpHeaders(). For example,
			// Authorize() called with no argument leaves both null, so the check falls through to
			// GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.CreditoPresumido", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Calling this with no argument stores null, which clears any service passed by an earlier
		/// call on the same instance.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// Passes a null principal and context because the check reads only headers; the null
			// context skips the GetService lookup.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Works like the Update Auto attribute, but asks ValidateAuthorization about
	/// AuthorizationType.Insert under the same key.
	/// </summary>
	public class CreditoPresumidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			// The if controls only the single assignment below it, despite the blank lines in
			// between.
			if (domainService == null)

				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;


			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.CreditoPresumido", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same header-based check as the other Auto attributes, for AuthorizationType.Delete.
	/// </summary>
	public class CreditoPresumidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.CreditoPresumido", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same header-based check, for AuthorizationType.Query.
	/// </summary>
	public class CreditoPresumidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		DadosPdvDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;

			// Query permission is resolved against the same key as Update, Insert and Delete; only
			// the AuthorizationType differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.CreditoPresumido", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Each property is marked both XmlAttribute and DataMember, so XmlSerializer writes it as an
	/// attribute and the data contract serializer writes it under the same name. EmitDefaultValue =
	/// true keeps null values in the output.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "CreditoPresumido")]

	public class CreditoPresumido
	{        
        #region Fields
        private string _cCredPresumido;
        /// <summary>
        /// Nullable, so an absent rate stays distinct from a rate of zero.
        /// </summary>
        private Double? _pCredPresumido;
        private Double? _vCredPresumido;
        #endregion

        /// <summary>
		/// Código do Crédito Presumido
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "cCredPresumido", EmitDefaultValue = true)]
		[Editable(true)]
		public string cCredPresumido
		{
			get
			{
				return this._cCredPresumido;
			}
			set
			{ 
				// String != compares by value, so assigning an equal string of a different
				// instance keeps the old reference.
				if (this._cCredPresumido != value)
				{
					this._cCredPresumido = value;
				}
			}
		}
		/// <summary>
		/// Alíquota do Crédito Presumido
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "pCredPresumido", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? pCredPresumido
		{
			get
			{
				return this._pCredPresumido;
			}
			set
			{ 
				// Lifted comparison on Double?: null != 0.0 is true, so 0.0 is stored over null.
				// NaN != NaN is also true, so NaN is reassigned each time.
				if (this._pCredPresumido != value)
				{
					this._pCredPresumido = value;
				}
			}
		}
		/// <summary>
		/// Valo do Crédito Presumido
		/// </summary>
		[XmlAttribute()]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[DataMember(Name = "vCredPresumido", EmitDefaultValue = true)]
		[Editable(true)]
		public Double? vCredPresumido
		{
			get
			{
				return this._vCredPresumido;
			}
			set
			{ 
				// Nothing ties this value to pCredPresumido; neither property is computed from the
				// other.
				if (this._vCredPresumido != value)
				{
					this._vCredPresumido = value;
				}
			}
		}
	}
}
