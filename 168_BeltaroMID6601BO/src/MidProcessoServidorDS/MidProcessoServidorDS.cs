/*
 * Declares the data-service class bound to the MID6601 entity model, six serializable lookup row
 * types, and authorization attributes for the MidProcessoServidor and MidProcessoServidorAgenda
 * operations. The lookup types only hold values: each property sits on a private field, and its
 * annotations set validation lengths, key columns, display order, and both XML and data-contract
 * serialization. The plain Custom authorization attributes grant every request without any check.
 * The Auto attributes hand the decision to BeltaroAutorization.ValidateAuthorization with an
 * operation type, an entity name and request headers. Those headers come from a domain service
 * when one is found, else from ServiceHelper.GetHttpHeaders; each Auto attribute can be run by the
 * framework or called directly through its Authorize method.
 */
namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    public partial class MidProcessoServidorDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
    }
	
	/// <summary>
	/// Lookup row for MID_PROCESSO, keyed by IdProcesso. IsReference=false makes the data-contract
	/// serializer write each instance inline with no object-reference ids, so one instance used in
	/// two places is written twice. Serializable also allows formatter-based serialization, which
	/// works on the private fields rather than the properties.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_PROCESSO];DisplayName[Processo];Height[0];Width[0];Entities[MID_PROCESSO:IdProcesso];EdmEntityName[MID_PROCESSO]")]
    public class LookUpMprocesso
    {
		#region DescrProcesso
		
        /// <summary>
        /// Starts as null and may stay null. StringLength treats null as valid, so an empty row
        /// still passes validation.
        /// </summary>
        private string _DescrProcesso;
		
		/// <summary>
		/// XmlAttribute makes XmlSerializer write this as an attribute of the element rather than
		/// as a child element. StringLength(100) fails validation at 101 characters or more, and
		/// Display Order=0 puts it before IdProcesso in generated fields.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descr Processo", Description="", Order=0, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.StringLength(100)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO.DESCR_PROCESSO]")]
        public string DescrProcesso
        {
            get
			{
                return this._DescrProcesso;
            }
            set
			{
                // String != compares contents ordinally, so assigning an equal string is skipped.
                // The setter raises no change notification, so skipping the assignment has no
                // other visible effect.
                if ((this._DescrProcesso != value))
				{
                    this._DescrProcesso = value;
                }
            }
        }
        #endregion

        #region IdProcesso
		
        /// <summary>
        /// An int defaults to 0, so a row that was never filled reports key 0, not an empty key.
        /// </summary>
        private int _IdProcesso;
		
		/// <summary>
		/// Key marks this property as the row identity for the data-services framework. Order=1
		/// shows it after the description even though it is the key.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Processo", Description="", Order=1, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO.ID_PROCESSO]")]
        public int IdProcesso
        {
            get
			{
                return this._IdProcesso;
            }
            set
			{
                // Same guard as the string setter; for an int, == and != compare values directly.
                if ((this._IdProcesso != value))
				{
                    this._IdProcesso = value;
                }
            }
        }
        #endregion
    }
	
	/// <summary>
	/// Lookup row for MID_PRODUTO. Unlike the MID_PROCESSO, MID_CADASTRO and TBC_GRUPO_ECONOMICO
	/// lookups, its FunctionalPoint text carries no Entities entry, only EdmEntityName.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];EdmEntityName[MID_PRODUTO]")]
    public class LookUpMproduto
    {
		#region DescrProduto
		
        private string _DescrProduto;
		
		/// <summary>
		/// StringLength(90): a 91-character description fails validation, while null passes.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(90)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descr Produto", Description="", Order=0, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        public string DescrProduto
        {
            get
			{
                return this._DescrProduto;
            }
            set
			{
                if ((this._DescrProduto != value))
				{
                    this._DescrProduto = value;
                }
            }
        }
        #endregion

        #region IdProduto
		
        /// <summary>
        /// Nullable key: it defaults to null rather than 0, so a row with no product id can still
        /// be represented.
        /// </summary>
        private System.Nullable<int> _IdProduto;
		
		/// <summary>
		/// Key on a Nullable&lt;int&gt;: the row identity may be null, which the other int keys in
		/// this document cannot be.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=1, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        public System.Nullable<int> IdProduto
        {
            get
			{
                return this._IdProduto;
            }
            set
			{
                // Lifted != on Nullable<int>. Example: null against null counts as equal and is
                // skipped, null against 5 counts as different and is assigned, and 5 against 5 is
                // skipped.
                if ((this._IdProduto != value))
				{
                    this._IdProduto = value;
                }
            }
        }
        #endregion
    }
	
	/// <summary>
	/// Lookup row for MID_SERVIDOR. Both IdServidor and Servidor carry Key, so the framework sees
	/// the row identity as the pair of both values, not either one alone.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_SERVIDOR];DisplayName[Servidor];Height[0];Width[0];EdmEntityName[MID_SERVIDOR]")]
    public class LookUpMservidor
    {
		#region IdServidor
		
        /// <summary>
        /// Defaults to 0 and is the first part of the two-part key.
        /// </summary>
        private int _IdServidor;
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Servidor", Description="", Order=0, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.ID_SERVIDOR]")]
        public int IdServidor
        {
            get
			{
                return this._IdServidor;
            }
            set
			{
                if ((this._IdServidor != value))
				{
                    this._IdServidor = value;
                }
            }
        }
        #endregion

        #region LxTipoServidor
		
        /// <summary>
        /// Nullable byte: holds null or 0 to 255 and defaults to null. An int value must be cast
        /// explicitly to be assigned here.
        /// </summary>
        private System.Nullable<byte> _LxTipoServidor;
		
		/// <summary>
		/// AutoGenerateField=false leaves this column out of automatically generated fields.
		/// DataMember and XmlAttribute still serialize it, so it travels with the row.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Servidor", Description="", Order=1, AutoGenerateField= false, GroupName="", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.LX_TIPO_SERVIDOR]")]
        public System.Nullable<byte> LxTipoServidor
        {
            get
			{
                return this._LxTipoServidor;
            }
            set
			{
                // Lifted comparison on byte?: null against 3 is different and assigned, and null
                // against null is skipped.
                if ((this._LxTipoServidor != value))
				{
                    this._LxTipoServidor = value;
                }
            }
        }
        #endregion

        #region Servidor
		
        /// <summary>
        /// Second key part; a null string here still forms a key together with IdServidor.
        /// </summary>
        private string _Servidor;
		
		/// <summary>
		/// Key together with IdServidor: changing this text changes the row identity as the
		/// framework sees it. StringLength(100) caps it at 100 characters.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(100)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Servidor", Description="", Order=2, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVIDOR.SERVIDOR]")]
        public string Servidor
        {
            get
			{
                return this._Servidor;
            }
            set
			{
                if ((this._Servidor != value))
				{
                    this._Servidor = value;
                }
            }
        }
        #endregion
    }
	
	/// <summary>
	/// Lookup row for MID_CADASTRO keyed by IdCadastro. Three of its four FilterDataKey values have
	/// three dot-separated parts; IdCadastro's has two.
	/// </summary>
	[System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Cadastro];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    public class LookUpMcadastro
    {
		#region CnpjCpf
		
        /// <summary>
        /// Held as text, not a number, so leading zeros survive; StringLength(20) allows at most 20
        /// characters.
        /// </summary>
        private string _CnpjCpf;
		
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cnpj Cpf", Description="", Order=0, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        public string CnpjCpf
        {
            get
			{
                return this._CnpjCpf;
            }
            set
			{
                if ((this._CnpjCpf != value))
				{
                    this._CnpjCpf = value;
                }
            }
        }
        #endregion

        #region IdCadastro
		
        private int _IdCadastro;
		
		/// <summary>
		/// The display name is just "Id", and AutoGenerateField=false hides it from generated
		/// fields. It is still the Key and is still serialized.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id", Description="", Order=1, AutoGenerateField= false, GroupName="", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        public int IdCadastro
        {
            get
			{
                return this._IdCadastro;
            }
            set
			{
                if ((this._IdCadastro != value))
				{
                    this._IdCadastro = value;
                }
            }
        }
        #endregion

        #region NomeFantasiaApelido
		
        private string _NomeFantasiaApelido;
		
		/// <summary>
		/// StringLength(40) is the tightest limit in this type; a 41-character value fails
		/// validation.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=2, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.Runtime.Serialization.DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            get
			{
                return this._NomeFantasiaApelido;
            }
            set
			{
                if ((this._NomeFantasiaApelido != value))
				{
                    this._NomeFantasiaApelido = value;
                }
            }
        }
        #endregion

        #region RazaoSocialNomeCompleto
		
        private string _RazaoSocialNomeCompleto;
		
		/// <summary>
		/// StringLength(120) is the largest limit among these lookup types. The display name "Razão
		/// Social" is shorter than the property name.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Razão Social", Description="", Order=3, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
		[System.ComponentModel.DataAnnotations.StringLength(120)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto
        {
            get
			{
                return this._RazaoSocialNomeCompleto;
            }
            set
			{
                if ((this._RazaoSocialNomeCompleto != value))
				{
                    this._RazaoSocialNomeCompleto = value;
                }
            }
        }
        #endregion
    }
	
	/// <summary>
	/// Lookup row for GEO_UNIDADE_FEDERACAO, keyed by a short rather than an int.
	/// </summary>
	[System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Unidade de Federação];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    public class LookUpGeoUnidadeFederacao
    {
		#region IdUf
		
        /// <summary>
        /// A short holds -32768 to 32767 and defaults to 0. An int must be cast explicitly to be
        /// assigned here.
        /// </summary>
        private short _IdUf;
		
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Uf", Description="", Order=0, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf
        {
            get
			{
                return this._IdUf;
            }
            set
			{
                if ((this._IdUf != value))
				{
                    this._IdUf = value;
                }
            }
        }
        #endregion

        #region SiglaUf
		
        private string _SiglaUf;
		
		/// <summary>
		/// StringLength(10) is the smallest limit in this document's lookup types.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(10)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sigla Uf", Description="", Order=1, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.Runtime.Serialization.DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf
        {
            get
			{
                return this._SiglaUf;
            }
            set
			{
                if ((this._SiglaUf != value))
				{
                    this._SiglaUf = value;
                }
            }
        }
        #endregion

        #region Inativo
		
        /// <summary>
        /// Defaults to false. Its FunctionalPoint uses ObjectClass[CheckBox], where every other
        /// lookup property here uses TextBox, and AutoGenerateField=false keeps it out of generated
        /// fields.
        /// </summary>
        private bool _Inativo;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=2, AutoGenerateField= false, GroupName="", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMember()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.INATIVO]")]
        public bool Inativo
        {
            get
			{
                return this._Inativo;
            }
            set
			{
                // A bool guard: it assigns only when the value flips.
                if ((this._Inativo != value))
				{
                    this._Inativo = value;
                }
            }
        }
        #endregion
    }
	
	/// <summary>
	/// Lookup row for TBC_GRUPO_ECONOMICO keyed by IdGpecon. Its key has Order=0, so it is shown
	/// before the description.
	/// </summary>
	[System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    public class LookUpTbcGrupoEconomico
    {
		#region IdGpecon
		
        private int _IdGpecon;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", Description="", Order=0, AutoGenerateField= true, GroupName="", ResourceType = null)]
		[System.Runtime.Serialization.DataMember()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Key]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
			{
                return this._IdGpecon;
            }
            set
			{
                if ((this._IdGpecon != value))
				{
                    this._IdGpecon = value;
                }
            }
        }
        #endregion

        #region DescGrupoEconomico
		
        private string _DescGrupoEconomico;
		
		/// <summary>
		/// StringLength(60): values of 61 characters or more fail validation.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Runtime.Serialization.DataMember()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Grupo Economico", Description="", Order=1, AutoGenerateField= true, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
			{
                return this._DescGrupoEconomico;
            }
            set
			{
                if ((this._DescGrupoEconomico != value))
				{
                    this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion
    }
	
    /// <summary>
    /// Grants Update on MidProcessoServidor to every caller. IsAuthorized reads neither the
    /// principal nor the context, so even a null principal gets Allowed.
    /// </summary>
    public class MidProcessoServidorUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// Returned unconditionally; no header, role or identity is consulted.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Insert counterpart of the attribute above, with the same unconditional Allowed.
    /// </summary>
    public class MidProcessoServidorInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Delete counterpart: every request is allowed, whatever the principal or context.
    /// </summary>
    public class MidProcessoServidorDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Query counterpart: reads are allowed for any principal and any context.
    /// </summary>
    public class MidProcessoServidorQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service given to Authorize. It stays set on this instance after the call, so
		/// later IsAuthorized calls on the same instance use it ahead of the context lookup until
		/// Authorize runs again; Authorize() with no argument sets it back to null.
		/// </summary>
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		/// <summary>
		/// Picks where the request headers come from, in this order: the stored service, then a
		/// MidProcessoServidorDSDomainService from the authorization context, then
		/// ServiceHelper.GetHttpHeaders. The principal is never read; the decision itself comes
		/// from ValidateAuthorization with type Update.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// Copied to a local so that the context lookup below never overwrites the field.
			var domainService = this._domainService;
			if(domainService == null)
			{
				// The as cast turns a service of another type into null, the same as no service. A
				// null context skips GetService altogether, which is the path every call from
				// Authorize takes.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			// Example: Authorize() with no argument leaves both the field and the context null, so
			// the headers come from ServiceHelper.GetHttpHeaders(); Authorize(svc) sends
			// svc.Headers instead.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Lets code run the check directly instead of through the framework. The default null
		/// argument means no service, which forces the HTTP header fallback.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			// Stored before the call because IsAuthorized takes no service argument; this field is
			// the only way to pass one in.
			this._domainService = domainService;
			// Null principal and null context are accepted here because IsAuthorized reads the
			// context only after checking it for null and never touches the principal.
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Same role as the Update attribute's field: it is set by Authorize and read first by
		/// IsAuthorized.
		/// </summary>
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		/// <summary>
		/// Same flow as the Update attribute, with AuthorizationType.Insert as the only differing
		/// argument.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				// A missing or mistyped service becomes null and leads to the GetHttpHeaders
				// fallback.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Direct entry point for the Insert check; pass the service to use its Headers.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize and reused by later IsAuthorized calls on this instance until Authorize
		/// replaces it.
		/// </summary>
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		/// <summary>
		/// Delete check: headers come from the stored service, then the context's service, then
		/// GetHttpHeaders, and ValidateAuthorization decides.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			// Only AuthorizationType.Delete differs from the Update and Insert calls.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Runs the Delete check from code; with no argument the HTTP headers are used.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; the context lookup result is kept in a local and never stored here.
		/// </summary>
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		/// <summary>
		/// Query check, following the same header-selection order as the other Auto attributes,
		/// with AuthorizationType.Query.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			// Only the AuthorizationType.Query argument differs from the other Auto checks.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Runs the Query check from code; a null service makes the check read
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Agenda counterpart for Update: every principal and context gets Allowed.
    /// </summary>
    public class MidProcessoServidorAgendaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Agenda Insert: returns Allowed without checking anything.
    /// </summary>
    public class MidProcessoServidorAgendaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Agenda Delete: returns Allowed without checking anything.
    /// </summary>
    public class MidProcessoServidorAgendaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Agenda Query: returns Allowed without checking anything.
    /// </summary>
    public class MidProcessoServidorAgendaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorAgendaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		/// <summary>
		/// Same three-step header choice as the non-Agenda Auto attributes, with
		/// AuthorizationType.Update.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// The field wins when set, so a service given to an earlier Authorize call takes
			// precedence over the context.
			var domainService = this._domainService;
			if(domainService == null)
			{
				// With a null context, as in calls from Authorize, domainService stays null here.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			// Example: if neither the field nor the context yields a service, the headers come
			// from ServiceHelper.GetHttpHeaders().
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Runs the Agenda Update check from code; pass the service whose Headers should be
		/// checked.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// Null arguments send IsAuthorized down the field-or-HTTP-headers path only.
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorAgendaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		/// <summary>
		/// Agenda Insert check: same lookup order as the Update attribute, with
		/// AuthorizationType.Insert.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if(domainService == null)
			{
				// A service of the wrong type becomes null through the as cast, so it gets the
				// same treatment as no service.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Direct entry point for the Agenda Insert check; calling it with no argument uses the
		/// HTTP headers.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

    /// <summary>
    /// Essa classe visa de forma simples checar se possiveis requisições possuem as permissões necessárias.
    /// </summary>
	public class MidProcessoServidorAgendaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService _domainService;

		/// <summary>
		/// Agenda Delete check: stored service, then the context's service, then GetHttpHeaders,
		/// with AuthorizationType.Delete.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            System.Security.Principal.IPrincipal principal,
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
			// Uses a local so the context lookup does not replace the stored service.
			var domainService = this._domainService;
			if(domainService == null)
			{
				// Skipped when the context is null, which is always the case for calls made
				// through Authorize.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService)) as Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService;
			}
			// Only AuthorizationType.Delete differs from the other Agenda Auto checks.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Runs the Agenda Delete check from code; the default null service selects the HTTP header
		/// fallback.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidorDSDomainService domainService = null)
		{
			// Stored first because IsAuthorized has no parameter for the service.
			this._domainService = domainService;
			// Null principal and context are acceptable, since IsAuthorized never reads the
			// principal and checks the context for null first.
			return this.IsAuthorized(null, null);
		}
	}
}
