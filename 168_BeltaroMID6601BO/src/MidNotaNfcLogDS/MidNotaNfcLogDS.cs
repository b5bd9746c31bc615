namespace Beltaro.MID6601.BO.MidNotaNfcLogDS
{
    using EntityState = System.Data.EntityState;
    using System;
    using System.ComponentModel;
    using System.Security.Principal;
    using System.Web;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Web.Security;
    using Beltaro.Business.Tools;
    using Beltaro.Resources.Localization;
    using Beltaro.Tools;

	/// <summary>
    /// Classe de parâmetros customizados para a Look Up da tela de cadastro Nota NFC Log.
    /// </summary>
	[System.Serializable()]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_NOTA_NFC];DisplayName[Nota NFC];Height[0];Width[0];Entities[MID_NOTA_NFC:IdNota];EdmEntityName[MID_NOTA_NFC]")]
	[DataContract()]
	public class LookUpMnotaNfc
	{

				private int _IdNota;

		/// <summary>
		/// This is the only key of the lookup. Entities[MID_NOTA_NFC:IdNota] in the class attribute
		/// names this same property, so a rename must change both.
		/// </summary>
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Display(Name="Id Nota", Description="", Order=0, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_NFC.ID_NOTA]")]
		[DataMember()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int IdNota
		{
			get
			{
				return this._IdNota;
			}
			set
			{
				if ((this._IdNota != value))
				{
					this._IdNota = value;
				}
			}
		}

		/// <summary>
		/// Construtor padrão.
		/// </summary>
		public LookUpMnotaNfc()
		{
		}

	}

	/// <summary>
    /// Classe de parâmetros customizados para a Look Up da tela de cadastro Nota NFC Log.
    /// </summary>
	[System.Serializable()]
	[DataContract()]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_NOTA_CC];DisplayName[Nota CC];Height[0];Width[0];EdmEntityName[MID_NOTA_CC]")]
	public class LookUpMnotaCc
	{

				private string _Correcao;

		/// <summary>
		/// At most 1000 characters are accepted by validation.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_CC.CORRECAO]")]
		[DataMember()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(Name="Correcao", Description="", Order=0, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[StringLength(1000)]
		public string Correcao
		{
			get
			{
				return this._Correcao;
			}
			set
			{
				if ((this._Correcao != value))
				{
					this._Correcao = value;
				}
			}
		}

				private System.Nullable<int> _IdNotaCc;

		/// <summary>
		/// The key is nullable. The lifted comparison in the setter treats two nulls as equal, so
		/// assigning null over null leaves the field untouched.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_CC.ID_NOTA_CC]")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(Name="Id Nota Cc", Description="", Order=1, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[DataMember()]
		public System.Nullable<int> IdNotaCc
		{
			get
			{
				return this._IdNotaCc;
			}
			set
			{
				if (this._IdNotaCc != value)
				{
					this._IdNotaCc = value;
				}
			}
		}

		/// <summary>
		/// Construtor padrão.
		/// </summary>
		public LookUpMnotaCc()
		{
		}

	}

	/// <summary>
    /// Classe de parâmetros customizados para a Look Up da tela de cadastro Nota NFC Log.
    /// </summary>
	[System.Serializable()]
	[DataContract()]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_SERVICO_DETALHE];DisplayName[Detalhe do Serviço];Height[0];Width[0];Entities[MID_SERVICO_DETALHE:IdServicoDetalhe];EdmEntityName[MID_SERVICO_DETALHE]")]
	public class LookUpMservicoDetalhe
	{

				private string _DescrServico;

		/// <summary>
		/// The filter key walks from MID_SERVICO_DETALHE through the MSERVICO navigation, so the
		/// filter depends on that relationship existing in the model.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
		[XmlAttribute()]
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(Name="Descr Servico", Description="", Order=0, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[StringLength(90)]
		public string DescrServico
		{
			get
			{
				return this._DescrServico;
			}
			set
			{
				if ((this._DescrServico != value))
				{
					this._DescrServico = value;
				}
			}
		}

				private string _DescrServicoTipo;

		/// <summary>
		/// The filter key goes through the MSERVICO_TIPO navigation, as do IdServicoTipo and
		/// LxGrupoServico below.
		/// </summary>
		[Display(Name="Descr Servico Tipo", Description="", Order=1, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
		[XmlAttribute()]
		[StringLength(90)]
		[DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public string DescrServicoTipo
		{
			get
			{
				return this._DescrServicoTipo;
			}
			set
			{
				if ((this._DescrServicoTipo != value))
				{
					this._DescrServicoTipo = value;
				}
			}
		}

				private int _IdServicoDetalhe;

		/// <summary>
		/// The name must stay in step with Entities[MID_SERVICO_DETALHE:IdServicoDetalhe] in the
		/// class attribute.
		/// </summary>
		[DataMember()]
		[Display(Name="Id Servico Detalhe", Description="", Order=2, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public int IdServicoDetalhe
		{
			get
			{
				return this._IdServicoDetalhe;
			}
			set
			{
				if ((this._IdServicoDetalhe != value))
				{
					this._IdServicoDetalhe = value;
				}
			}
		}

				private int _IdServicoTipo;

		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
		[DataMember()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(Name="Id Servico Tipo", Description="", Order=3, ResourceType=null, GroupName="",AutoGenerateField = true)]
		public int IdServicoTipo
		{
			get
			{
				return this._IdServicoTipo;
			}
			set
			{
				if ((this._IdServicoTipo != value))
				{
					this._IdServicoTipo = value;
				}
			}
		}

				private byte _LxGrupoServico;

		[Display(Name="Lx Grupo Servico", Description="", Order=4, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
		[DataMember()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public byte LxGrupoServico
		{
			get
			{
				return this._LxGrupoServico;
			}
			set
			{
				if ((this._LxGrupoServico != value))
				{
					this._LxGrupoServico = value;
				}
			}
		}

				private string _VersaoSchema;

		/// <summary>
		/// At most 5 characters are accepted by validation.
		/// </summary>
		[DataMember()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.VERSAO_SCHEMA]")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(Name="Versao Schema", Description="", Order=5, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[StringLength(5)]
		public string VersaoSchema
		{
			get
			{
				return this._VersaoSchema;
			}
			set
			{
				if ((this._VersaoSchema != value))
				{
					this._VersaoSchema = value;
				}
			}
		}

		/// <summary>
		/// Construtor padrão.
		/// </summary>
		public LookUpMservicoDetalhe()
		{
		}

	}

	/// <summary>
    /// Classe de parâmetros customizados para a Look Up da tela de cadastro Nota NFC Log.
    /// </summary>
	[System.Serializable()]
	[DataContract()]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_TOKEN];DisplayName[Token];Height[0];Width[0];EdmEntityName[MID_TOKEN]")]
	public class LookUpMtoken
	{

				private System.Nullable<System.Guid> _IdToken;

		[DataMember()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.ID_TOKEN]")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(Name="Id Token", Description="", Order=0, ResourceType=null, GroupName="",AutoGenerateField = true)]
		public System.Nullable<System.Guid> IdToken
		{
			get
			{
				return this._IdToken;
			}
			set
			{
				if (this._IdToken != value)
				{
					this._IdToken = value;
				}
			}
		}

				private string _Token;

		/// <summary>
		/// Token also carries KeyAttribute, so together with IdToken it forms a two-part key. The
		/// limit of 36 matches the hyphenated text form of a GUID.
		/// </summary>
		[DataMember()]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_TOKEN.TOKEN]")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Display(Name="Token", Description="", Order=1, ResourceType=null, GroupName="",AutoGenerateField = true)]
		[StringLength(36)]
		public string Token
		{
			get
			{
				return this._Token;
			}
			set
			{
				if ((this._Token != value))
				{
					this._Token = value;
				}
			}
		}

		/// <summary>
		/// Construtor padrão.
		/// </summary>
		public LookUpMtoken()
		{
		}

	}

	/// <summary>
    /// Classe de atributo customizado para Autorização de Update.
    /// </summary>
	public class MidNotaNfcLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Lógica de autorização customizada.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado positivo de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Update is allowed for every principal and context; neither argument is read.
            return AuthorizationResult.Allowed;
        }
	}
	
	/// <summary>
    /// Classe de atributo customizado para Autorização de Insert.
    /// </summary>
	public class MidNotaNfcLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Lógica de autorização customizada.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado positivo de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert is allowed for every principal and context; neither argument is read.
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
    /// Classe de atributo customizado para Autorização de Delete.
    /// </summary>
	public class MidNotaNfcLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Lógica de autorização customizada.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado positivo de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete is allowed for every principal and context; neither argument is read.
            return AuthorizationResult.Allowed;
        }
	}
	
	/// <summary>
    /// Classe de atributo customizado para Autorização de Query.
    /// </summary>
	public class MidNotaNfcLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Lógica de autorização customizada.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado positivo de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Query is allowed for every principal and context; neither argument is read.
			return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
    /// Classe de atributo customizado para Autorização de Update na entidade MidNotaNfcLog.
    /// </summary>
	public class MidNotaNfcLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Service Domain.
        /// </summary>
        private MidNotaNfcLogDSDomainService _domainService;

		/// <summary>
        /// Lógica de autorização.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				// The lookup runs only when nothing is cached, so a service stored by Authorize or
				// by an earlier call is reused until Authorize replaces it. A null authorization
				// context yields null through the conditional access, and the field stays null.
				domainService = authorizationContext?.GetService(typeof(MidNotaNfcLogDSDomainService)) as MidNotaNfcLogDSDomainService;
			}
			// With no domain service, headers come from ServiceHelper.GetHttpHeaders; otherwise
			// the domain service's own Headers are used. The entity name string is the key the
			// permission check looks up, so it must keep matching the namespace and class name
			// exactly.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
        /// Método público que invoca lógica de autorização. 
        /// </summary>
        /// <param name="domainService">Service Domain.</param>
        /// <returns>Resultado de autorização.</returns>
		public AuthorizationResult Authorize(MidNotaNfcLogDSDomainService domainService = null)
		{
			// This always overwrites the stored service, including with null. Calling Authorize()
			// with no argument clears any earlier service and sends the check down the HTTP header
			// path.
			this._domainService = domainService;
			// Both arguments are null, so IsAuthorized cannot resolve a service from the context
			// and depends only on what was just stored in the field.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
    /// Classe de atributo customizado para Autorização de Insert na entidade MidNotaNfcLog.
    /// </summary>
	public class MidNotaNfcLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Service Domain.
        /// </summary>
        private MidNotaNfcLogDSDomainService _domainService;

		/// <summary>
        /// Lógica de autorização.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				// Same caching rule as the update attribute: a service cached by Authorize or an
				// earlier call wins over the context, and a null context leaves the field null.
				domainService = authorizationContext?.GetService(typeof(MidNotaNfcLogDSDomainService)) as MidNotaNfcLogDSDomainService;
			}
			// The permission type here is Insert. The entity name string must match the one used
			// by the other MidNotaNfcLog checks for the same permission record to apply.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
        /// Método público que invoca lógica de autorização. 
        /// </summary>
        /// <param name="domainService">Service Domain.</param>
        /// <returns>Resultado de autorização.</returns>
		public AuthorizationResult Authorize(MidNotaNfcLogDSDomainService domainService = null)
		{
			// This overwrites the stored service even with null, which forces the header fallback.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
    /// Classe de atributo customizado para Autorização de Delete na entidade MidNotaNfcLog.
    /// </summary>
	public class MidNotaNfcLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Service Domain.
        /// </summary>
        private MidNotaNfcLogDSDomainService _domainService;

		/// <summary>
        /// Lógica de autorização.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				// Same caching rule: a stored service is reused, and a null context leaves the
				// field null.
				domainService = authorizationContext?.GetService(typeof(MidNotaNfcLogDSDomainService)) as MidNotaNfcLogDSDomainService;
			}
			// The permission type here is Delete. Header source and entity name follow the same
			// rules as the update check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
        /// Método público que invoca lógica de autorização. 
        /// </summary>
        /// <param name="domainService">Service Domain.</param>
        /// <returns>Resultado de autorização.</returns>
		public AuthorizationResult Authorize(MidNotaNfcLogDSDomainService domainService = null)
		{
			// This overwrites the stored service even with null, which forces the header fallback.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
    /// Classe de atributo customizado para Autorização de Query na entidade MidNotaNfcLog.
    /// </summary>
	public class MidNotaNfcLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
        /// Service Domain.
        /// </summary>
        private MidNotaNfcLogDSDomainService _domainService;

		/// <summary>
        /// Lógica de autorização.
        /// </summary>
        /// <param name="principal">Objeto Principal para validação.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Resultado de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				// Same caching rule: a stored service is reused, and a null context leaves the
				// field null.
				domainService = authorizationContext?.GetService(typeof(MidNotaNfcLogDSDomainService)) as MidNotaNfcLogDSDomainService;
			}
			// The permission type here is Query. With no domain service, headers come from the
			// current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcLogDS.MidNotaNfcLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
        /// Método público que invoca lógica de autorização. 
        /// </summary>
        /// <param name="domainService">Service Domain.</param>
        /// <returns>Resultado de autorização.</returns>
		public AuthorizationResult Authorize(MidNotaNfcLogDSDomainService domainService = null)
		{
			// This overwrites the stored service even with null, which forces the header fallback.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
