/*
 * Declares the authorization attributes for the TbcGrupoEconomico view of
 * MigracaoVisoesRepositorioDS, plus a lookup type holding its key and description. The plain
 * attributes allow every request. The "Auto" attributes pass the operation type, the qualified
 * view name and a set of request headers to BeltaroAutorization.ValidateAuthorization. Those
 * headers come from a domain service handed to Authorize, from the authorization context, or from
 * ServiceHelper.GetHttpHeaders when neither yields one. The lookup class is a serializable pair of
 * ID and description whose setters only store a changed value.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;


using System.ServiceModel.DomainServices;


namespace Beltaro.MID6601.BO.MigracaoVisoesRepositorioDS
{
	/// <summary>
	/// Returns Allowed for any principal and context, so an update marked with this attribute is
	/// never refused by it.
	/// </summary>
	public class TbcGrupoEconomicoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	

	/// <summary>
	/// Same as the update variant: insert requests are always allowed here.
	/// </summary>
	public class TbcGrupoEconomicoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	

	/// <summary>
	/// Delete requests are always allowed by this attribute.
	/// </summary>
	public class TbcGrupoEconomicoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

	

	/// <summary>
	/// Query requests are always allowed by this attribute.
	/// </summary>
	public class TbcGrupoEconomicoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

			

	/// <summary>
	/// This attribute class is prepared to authorize the public access methods. 
	/// Call this method with an instance of the domain service or load it by the authorization context
	/// to get the http request headers.
	/// </summary>
	public class TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize and read by IsAuthorized. It persists on the attribute instance, so the
		/// service from the last Authorize call stays in use for later checks on the same instance.
		/// </summary>
		MigracaoVisoesRepositorioDSDomainService _domainService;

		/// <summary>
		/// Chooses the header source in order: the stored service, then the service resolved from
		/// the context, then the current HTTP headers. It then validates an Update on the
		/// TbcGrupoEconomico view.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
			    // The as-cast yields null if the context resolves a different type. In that case,
			    // as with a null context, control falls through to ServiceHelper.GetHttpHeaders
			    // below.
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MigracaoVisoesRepositorioDSDomainService)) as MigracaoVisoesRepositorioDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MigracaoVisoesRepositorioDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Manual entry point for code that is not called through the framework. It stores the
		/// given service, or null, and runs IsAuthorized with no principal or context. With a null
		/// argument, the headers therefore come from ServiceHelper.GetHttpHeaders.
		/// </summary>
		public AuthorizationResult Authorize(MigracaoVisoesRepositorioDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

	
	/// <summary>
	/// This attribute class is prepared to authorize the public access methods. 
	/// Call this method with an instance of the domain service or load it by the authorization context
	/// to get the http request headers.
	/// </summary>
	public class TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same role as in the update attribute: it holds the service given to the last Authorize
		/// call.
		/// </summary>
		MigracaoVisoesRepositorioDSDomainService _domainService;

		/// <summary>
		/// Same header resolution as the update attribute, but it validates an Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MigracaoVisoesRepositorioDSDomainService)) as MigracaoVisoesRepositorioDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MigracaoVisoesRepositorioDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Stores the service and checks without a context; passing null falls back to the current
		/// HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(MigracaoVisoesRepositorioDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

	
	/// <summary>
	/// This attribute class is prepared to authorize the public access methods. 
	/// Call this method with an instance of the domain service or load it by the authorization context
	/// to get the http request headers.
	/// </summary>
	public class TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the last Authorize call on this instance.
		/// </summary>
		MigracaoVisoesRepositorioDSDomainService _domainService;

		/// <summary>
		/// Same header resolution as the other Auto attributes, but it validates a Delete.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MigracaoVisoesRepositorioDSDomainService)) as MigracaoVisoesRepositorioDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MigracaoVisoesRepositorioDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Stores the service and checks without a context; passing null falls back to the current
		/// HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(MigracaoVisoesRepositorioDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

	
	/// <summary>
	/// This attribute class is prepared to authorize the public access methods. 
	/// Call this method with an instance of the domain service or load it by the authorization context
	/// to get the http request headers.
	/// </summary>
	public class TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the last Authorize call on this instance.
		/// </summary>
		MigracaoVisoesRepositorioDSDomainService _domainService;

		/// <summary>
		/// Same header resolution as the other Auto attributes, but it validates a Query.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
			    domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MigracaoVisoesRepositorioDSDomainService)) as MigracaoVisoesRepositorioDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MigracaoVisoesRepositorioDS.TbcGrupoEconomico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Stores the service and checks without a context; passing null falls back to the current
		/// HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(MigracaoVisoesRepositorioDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

			
	
	/// <summary>
	/// Read-only lookup row for TBC_GRUPO_ECONOMICO: IdGpecon is the key, and both fields carry
	/// IsEditable[false] in their metadata.
	/// </summary>
	[FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	[DataContract(IsReference=false)]
	[Serializable()]
	public class LookUpTbcGrupoEconomico
	{
		#region 'Properties'
			
        
        #region 'IdGpecon'
			
        private Int32 _IdGpecon = default(Int32);
			        
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "ID", Description = "", Order=0, GroupName = "")]
	    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                 // Assigns only when the value differs. No change event is raised, since this
                 // class has no notification base.
                 if (this._IdGpecon != value)
                 
	                {
                            this._IdGpecon = value;
			
	                }
            }
        }
        #endregion
		
        
        #region 'DescGrupoEconomico'
			
        private String _DescGrupoEconomico = default(String);
			        
        [DataMember()]
        [XmlAttribute()]
        [StringLength(60)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Descrição", Description = "", Order=1, GroupName = "")]
	    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public String DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                 // Description is capped at 60 characters by StringLength, matching the column
                 // length used in the entity.
                 if (this._DescGrupoEconomico != value)
                 
	                {
                            this._DescGrupoEconomico = value;
			
	                }
            }
        }
        #endregion
		#endregion
	}
}
