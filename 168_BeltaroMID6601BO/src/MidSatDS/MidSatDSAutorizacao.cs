/*
 * Defines two lookup row types and eight authorization attributes for the MidSat domain
 * operations. LookUpMidCadastro and LookUpTbcGrupoEconomico are serializable data contracts whose
 * FunctionalPoint strings tie each property to a source column, keyed by IdCadastro and IdGpecon.
 * The plain Custom attributes return Allowed for every call. The Auto variants pass an operation
 * type, the fixed resource name Beltaro.MID6601.BO.MidSatDS.MidSat and a set of HTTP headers to
 * BeltaroAutorization.ValidateAuthorization. Those headers come from a MidSatDSDomainService,
 * either handed to Authorize or resolved from the authorization context, and from
 * ServiceHelper.GetHttpHeaders when no service is found.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidSatDS {
    // LOOK UP
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
   [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
   public class LookUpMidCadastro
   {
		/// <summary>
		/// Backing fields hold the raw values; the setters only assign, so no validation or change
		/// notification runs here, and the StringLength limits take effect only where something
		/// reads the annotations.
		/// </summary>
		private string _CnpjCpf;
		private int _IdCadastro;
		private int _IdGpeconFk;
		private string _NomeFantasiaApelido;

		/// <summary>
		/// Shown as "Emissor" at display order 0, limited to 20 characters; its FilterDataKey path
		/// runs through CADASTRO, unlike IdCadastro, whose key sits directly on MID_CADASTRO.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emissor", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				// String inequality compares by value, so assigning an equal string keeps the
				// current instance.
				if(_CnpjCpf != value)
				{
					_CnpjCpf = value;
				}
			}
		}
		
		/// <summary>
		/// Marked as the row key, matching the Entities[MID_CADASTRO:IdCadastro] entry in the
		/// class-level FunctionalPoint string.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cadastro", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int IdCadastro {
			get
			{
				return _IdCadastro;
			}
			set
			{
				if(_IdCadastro != value)
				{
					_IdCadastro = value;
				}
			}
		}
		
		/// <summary>
		/// Being an int, a row that never had this set carries 0 rather than null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon Fk", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.ID_GPECON_FK]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int IdGpeconFk
		{
			get
			{
				return _IdGpeconFk;
			}
			set
			{
				if(_IdGpeconFk != value)
				{
					_IdGpeconFk = value;
				}
			}
		}
		
		/// <summary>
		/// Limited to 40 characters by the StringLength annotation and shown last, at display order
		/// 3.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string NomeFantasiaApelido
		{
			get
			{
				return _NomeFantasiaApelido;
			}
			set
			{
				if(_NomeFantasiaApelido != value)
				{
					_NomeFantasiaApelido = value;
				}
			}
		}
   }

		

	// LOOK UP
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
   [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
   public class LookUpTbcGrupoEconomico
   {
		/// <summary>
		/// Plain backing fields; as in LookUpMidCadastro, the setters change nothing besides the
		/// field.
		/// </summary>
		private string _DescGrupoEconomico;
		private int _IdGpecon;

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Grupo Economico", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string DescGrupoEconomico
		{
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				if(_DescGrupoEconomico != value)
				{
					_DescGrupoEconomico = value;
				}
			}
		}
		
		/// <summary>
		/// Key of the row, matching Entities[TBC_GRUPO_ECONOMICO:IdGpecon] in the class attribute;
		/// it is shown at order 1, after the description.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int IdGpecon {
			get
			{
				return _IdGpecon;
			}
			set
			{
				if(_IdGpecon != value)
				{
					_IdGpecon = value;
				}
			}
		}
   }

/// <summary>
/// Returns Allowed without reading the principal or the context; the Insert, Delete and Query
/// attributes below share this same body.
/// </summary>
public class MidSatUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
   			return AuthorizationResult.Allowed;			
        }
    }

    public class MidSatInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
   			return AuthorizationResult.Allowed;			
        }
    }

    public class MidSatDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
   			return AuthorizationResult.Allowed;			
        }
    }

	public class MidSatQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
   			return AuthorizationResult.Allowed;			
        }
    }
		
    /// <summary>
    /// Authorizes updates through BeltaroAutorization, and can be called directly through Authorize
    /// as well as applied as an attribute.
    /// </summary>
    public class MidSatUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and never cleared, so a service stored here is also used by any later
        /// IsAuthorized call on the same instance.
        /// </summary>
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service wins; otherwise the context is asked for a MidSatDSDomainService,
            // and the as cast yields null for any other type. With a null context and no stored
            // service, domainService is null and the headers come from
            // ServiceHelper.GetHttpHeaders.
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Direct entry point that passes null principal and context, so only the stored service or
        /// the HTTP helper supplies headers; calling Authorize() with no argument also resets a
        /// previously stored service to null.
        /// </summary>
        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same resolution of the service and headers as the update attribute, but asks for
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidSatInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the update attribute, but checks AuthorizationType.Delete against the same resource
    /// name.
    /// </summary>
    public class MidSatDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Same as the update attribute, but checks AuthorizationType.Query, the type used for read
	/// operations.
	/// </summary>
	public class MidSatQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
