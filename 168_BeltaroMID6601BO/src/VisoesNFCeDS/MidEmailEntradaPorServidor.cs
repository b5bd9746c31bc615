/*
 * Holds one row of a publication view whose fields map, through their EdmKey values, to columns
 * prefixed MID_EMAIL_ENTRADA, MID_SERVIDOR and MID_CADASTRO_PRODUTO, and which is keyed by a
 * generated Guid. Each data property uses the same setter pipeline: an equality guard,
 * ValidateProperty, RaiseDataMemberChanging, the field write, RaiseDataMemberChanged, and then a
 * partial On…Changed hook that another part of the class may implement. Each data property has a
 * matching VisualStateRule property. These are left out of XML and data-contract serialization and
 * only call RaisePropertyChanged. EntityUniqueKey is the view's primary key. It is created lazily
 * on first read and replaced by OnAfterAdd, so a caller that needs a stable key should read it
 * after OnAfterAdd has run.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;

	[Serializable]
	[BeltaroPublicationView(
		PrimaryKeys="MidEmailEntradaPorServidor.EntityUniqueKey", IsUpdatable=false		, EdmName = ""
	)]	
	
	[FunctionalPoint(
		"ClassDescription[ ];"+
		"DisplayName[];"+
		"SizeGridConfigurations[];"+
		"ReplicationKey[];"+
		"CompositionHierarchy[MidEmailEntradaPorServidor];"+
		"IsOlap[false];"+
		"IsAggregationView[false];"+
		"ForceAggregationPaging[false];"+
		"HasLocalResultEntityAdapters[false];"+
		"LoadDetailsOnDemand[true];"+
		"TemporaryKeyName[];"+
		"ReadOnly[false];"+
		"Entities[:IdProduto];"+
		"SubQueryInfo[];"+
		"EdmEntityName[];"+
		"EdmParentEntityName[];"+
		"IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="MidEmailEntradaPorServidor")]
	public partial class MidEmailEntradaPorServidor : Beltaro.Data.Entity
	{
		/// <summary>
		/// Starts as null, so a new entity reports a null Host until something assigns it. The
		/// required and 100-character attributes sit on the property, not on this field.
		/// </summary>
		private string _Host;
		/// <summary>
		/// Defaults to 0. Because the setter skips equal values, assigning 0 to a fresh entity
		/// raises no notification and does not call OnIdProdutoChanged.
		/// </summary>
		private Int32 _IdProduto;
		/// <summary>
		/// Defaults to false, so setting Inativo to false on a new entity is a no-op for every
		/// listener and for the partial hook.
		/// </summary>
		private Boolean _Inativo;
		/// <summary>
		/// Independent of _SmtpIndicaSsl; nothing in this class copies one into the other.
		/// </summary>
		private Boolean _IndicaSsl;
		/// <summary>
		/// Nullable, so null is a state separate from any byte value. The values the property lists
		/// come from GetLxTipoServidorValues.
		/// </summary>
		private Byte? _LxTipoServidor;
		/// <summary>
		/// Nullable, so "no port set" (null) is distinct from 0.
		/// </summary>
		private Int32? _Porta;
		/// <summary>
		/// Limited by the property's BeltaroStringLength(25), the shortest text limit in this
		/// class. The other text fields allow 100, and SmtpHost allows 250.
		/// </summary>
		private string _Senha;
		private string _Servidor;
		private string _SmtpDisplayName;
		private string _SmtpEmailDe;
		private string _SmtpHost;
		private Boolean _SmtpIndicaCredencial;
		private Boolean _SmtpIndicaSsl;
		/// <summary>
		/// Kept separate from _Porta; the two port values never affect each other here.
		/// </summary>
		private Int32? _SmtpPorta;
		private string _SmtpSenhaUsuario;
		private string _SmtpUsuario;
		/// <summary>
		/// Nullable Guid, so null and Guid.Empty are different values as far as the setter's !=
		/// test is concerned.
		/// </summary>
		private Guid? _UidGrupoAcesso;
		private string _Usuario;
		/// <summary>
		/// Guid.Empty by default until the EntityUniqueKey getter or setter fills it.
		/// </summary>
		private Guid _entityUniqueKey;
		/// <summary>
		/// There is one VisualStateRule field per data property. The properties exposing them are
		/// marked XmlIgnore and IgnoreDataMember, so those serializers never see them.
		/// </summary>
		private VisualStateRule _HostStateRule;
		private VisualStateRule _IdProdutoStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _IndicaSslStateRule;
		private VisualStateRule _LxTipoServidorStateRule;
		private VisualStateRule _PortaStateRule;
		private VisualStateRule _SenhaStateRule;
		private VisualStateRule _ServidorStateRule;
		private VisualStateRule _SmtpDisplayNameStateRule;
		private VisualStateRule _SmtpEmailDeStateRule;
		private VisualStateRule _SmtpHostStateRule;
		private VisualStateRule _SmtpIndicaCredencialStateRule;
		private VisualStateRule _SmtpIndicaSslStateRule;
		private VisualStateRule _SmtpPortaStateRule;
		private VisualStateRule _SmtpSenhaUsuarioStateRule;
		private VisualStateRule _SmtpUsuarioStateRule;
		private VisualStateRule _UidGrupoAcessoStateRule;
		private VisualStateRule _UsuarioStateRule;

        #region Properties
        
	    /// <summary>
	    /// FunctionalPoint packs its settings as "Name[value];" segments in a single string. Here
	    /// Precision[100:0] agrees with BeltaroStringLength(100), and FilterDataKey and EdmKey name
	    /// the same key, so a column rename should touch both.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[100:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_EMAIL_ENTRADA.HOST]")]
        [DataMember(IsRequired = true, Name="Host", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Host", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(100)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_EMAIL_ENTRADA.HOST")]
		public string Host
		{
			// Plain read with no side effects, unlike the EntityUniqueKey getter, which can create
			// a value.
			get
			{
				return _Host;
			}
			// The order matters: validate the incoming value, announce the change, store it,
			// announce completion, then run the partial hook.
			set
			{
				// String != compares by value, so assigning "abc" over "abc" does nothing.
				// Replacing null with "" counts as a change and runs the whole pipeline.
				if (_Host != value)
				{
					// Validation sees the new value while the entity still holds the old one.
					ValidateProperty("Host", value);
					// Raised before the write so handlers can still read the previous Host through
					// the getter.
					RaiseDataMemberChanging("Host");

					_Host = value;
				    
				    // Raised after the write so handlers reading Host get the stored value.
				    RaiseDataMemberChanged("Host");

					// Runs last. If no other part of the partial class implements OnHostChanged,
					// C# removes this call and nothing happens.
					OnHostChanged();
				}
			}
		}

	    /// <summary>
	    /// Shown as a LookUpTextBox. The '#'-separated LookUpInfo names
	    /// Beltaro.MID6601.BO.MidCadastroProdutoDS and IQueryable, and the class-level
	    /// Entities[:IdProduto] segment refers to this property.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[12:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[LookUpTextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO]")]
        [DataMember(IsRequired = true, Name="IdProduto", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Id Produto", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable", EdmKey="MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO")]
		public Int32 IdProduto
		{
			get
			{
				return _IdProduto;
			}
			set
			{
				// Int32 comparison: changing 0 to 42 runs the pipeline, and assigning 42 again
				// does not.
				if (_IdProduto != value)
				{
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");

					_IdProduto = value;
				    
				    RaiseDataMemberChanged("IdProduto");

					// Any implementation of OnIdProdutoChanged sees the value already stored and
					// already announced.
					OnIdProdutoChanged();
				}
			}
		}

	    /// <summary>
	    /// Boolean fields use Precision[0:0] and a CheckBox object class, unlike the text fields.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[0:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[CheckBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_EMAIL_ENTRADA.INATIVO]")]
        [DataMember(IsRequired = true, Name="Inativo", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_EMAIL_ENTRADA.INATIVO")]
		public Boolean Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Only a real true/false flip gets past this test, so the hook never observes the
				// default false being "set".
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");

					_Inativo = value;
				    
				    RaiseDataMemberChanged("Inativo");

					OnInativoChanged();
				}
			}
		}

	    [FunctionalPoint(
			"Precision[0:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[CheckBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_EMAIL_ENTRADA.INDICA_SSL]")]
        [DataMember(IsRequired = true, Name="IndicaSsl", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Indica Ssl", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_EMAIL_ENTRADA.INDICA_SSL")]
		public Boolean IndicaSsl
		{
			get
			{
				return _IndicaSsl;
			}
			set
			{
				// A change here leaves SmtpIndicaSsl untouched; any coupling between the two flags
				// would have to live in the partial hooks.
				if (_IndicaSsl != value)
				{
					ValidateProperty("IndicaSsl", value);
					RaiseDataMemberChanging("IndicaSsl");

					_IndicaSsl = value;
				    
				    RaiseDataMemberChanged("IndicaSsl");

					OnIndicaSslChanged();
				}
			}
		}

	    /// <summary>
	    /// This is the only property in the class whose BeltaroRequired uses ForceAlways = true.
	    /// Its DomainName segment names dmvLxTipoServidor, which GetLxTipoServidorValues also uses.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[3:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[dmvLxTipoServidor];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[ComboBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.LX_TIPO_SERVIDOR]")]
        [DataMember(IsRequired = true, Name="LxTipoServidor", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Tipo Servidor", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.LX_TIPO_SERVIDOR")]
		public Byte? LxTipoServidor
		{
			get
			{
				return _LxTipoServidor;
			}
			set
			{
				// Lifted comparison on Byte?: null versus 0 counts as a change, while null to null
				// and 3 to 3 are skipped.
				if (_LxTipoServidor != value)
				{
					// The nullable value is passed as is, so validation can receive null.
					ValidateProperty("LxTipoServidor", value);
					RaiseDataMemberChanging("LxTipoServidor");

					_LxTipoServidor = value;
				    
				    RaiseDataMemberChanged("LxTipoServidor");

					OnLxTipoServidorChanged();
				}
			}
		}
		
        /// <summary>
        /// Dominio consultado: dmvLxTipoServidor
        /// </summary>
		public Dictionary<String, String> GetLxTipoServidorValues()
		{
			// Reads from the domain class on every call; the entity stores no copy of the
			// dictionary.
			return Beltaro.MID6601.BO.Domains.dmvLxTipoServidor.GetValues();
		}

	    /// <summary>
	    /// Shown as a NumericTextBox with Precision[12:0]. The nullable type means an empty input
	    /// can be kept as null.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[12:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_EMAIL_ENTRADA.PORTA]")]
        [DataMember(IsRequired = true, Name="Porta", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Porta", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_EMAIL_ENTRADA.PORTA")]
		public Int32? Porta
		{
			get
			{
				return _Porta;
			}
			set
			{
				// Nullable Int32 comparison: null to 110 runs the pipeline, 110 to 110 is skipped,
				// and 110 back to null runs it again.
				if (_Porta != value)
				{
					ValidateProperty("Porta", value);
					RaiseDataMemberChanging("Porta");

					_Porta = value;
				    
				    RaiseDataMemberChanged("Porta");

					OnPortaChanged();
				}
			}
		}

	    /// <summary>
	    /// Precision[25:0] matches BeltaroStringLength(25), so both must change together if the
	    /// limit grows.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[25:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_EMAIL_ENTRADA.SENHA]")]
        [DataMember(IsRequired = true, Name="Senha", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Senha", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(25)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_EMAIL_ENTRADA.SENHA")]
		public string Senha
		{
			get
			{
				return _Senha;
			}
			set
			{
				// Ordinal value comparison, so a change in letter case alone ("A" to "a") counts
				// as a change.
				if (_Senha != value)
				{
					ValidateProperty("Senha", value);
					RaiseDataMemberChanging("Senha");

					_Senha = value;
				    
				    RaiseDataMemberChanged("Senha");

					// Any implementation of OnSenhaChanged runs after listeners have already been
					// told of the new value.
					OnSenhaChanged();
				}
			}
		}

	    /// <summary>
	    /// The EdmKey here is under MID_SERVIDOR, while Host above is under MID_EMAIL_ENTRADA, so
	    /// this view mixes columns from both prefixes.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[100:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SERVIDOR]")]
        [DataMember(IsRequired = true, Name="Servidor", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Servidor", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(100)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SERVIDOR")]
		public string Servidor
		{
			get
			{
				return _Servidor;
			}
			set
			{
				// Null to a name, or one name to another, runs the pipeline; reassigning the
				// current text does not.
				if (_Servidor != value)
				{
					ValidateProperty("Servidor", value);
					RaiseDataMemberChanging("Servidor");

					_Servidor = value;
				    
				    RaiseDataMemberChanged("Servidor");

					OnServidorChanged();
				}
			}
		}

	    /// <summary>
	    /// Text limit of 100, matching its Precision segment; the label shown is "Display Name".
	    /// </summary>
	    [FunctionalPoint(
			"Precision[100:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_DISPLAY_NAME]")]
        [DataMember(IsRequired = true, Name="SmtpDisplayName", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Display Name", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(100)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_DISPLAY_NAME")]
		public string SmtpDisplayName
		{
			get
			{
				return _SmtpDisplayName;
			}
			set
			{
				// Same guard semantics as the other string setters: an empty string and null are
				// treated as different values.
				if (_SmtpDisplayName != value)
				{
					ValidateProperty("SmtpDisplayName", value);
					RaiseDataMemberChanging("SmtpDisplayName");

					_SmtpDisplayName = value;
				    
				    RaiseDataMemberChanged("SmtpDisplayName");

					OnSmtpDisplayNameChanged();
				}
			}
		}

	    /// <summary>
	    /// Also capped at 100 characters, and its EdmKey sits under the MID_SERVIDOR prefix.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[100:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_EMAIL_DE]")]
        [DataMember(IsRequired = true, Name="SmtpEmailDe", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="E-mail De", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(100)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_EMAIL_DE")]
		public string SmtpEmailDe
		{
			get
			{
				return _SmtpEmailDe;
			}
			set
			{
				// Validation runs only when the text actually differs, so unchanged assignments
				// are never revalidated here.
				if (_SmtpEmailDe != value)
				{
					ValidateProperty("SmtpEmailDe", value);
					RaiseDataMemberChanging("SmtpEmailDe");

					_SmtpEmailDe = value;
				    
				    RaiseDataMemberChanged("SmtpEmailDe");

					OnSmtpEmailDeChanged();
				}
			}
		}

	    /// <summary>
	    /// Carries the largest text limit here (250). Its Display name is "Host", the same label as
	    /// the Host property, so UI labels alone do not tell the two apart.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[250:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_HOST]")]
        [DataMember(IsRequired = true, Name="SmtpHost", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Host", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(250)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_HOST")]
		public string SmtpHost
		{
			get
			{
				return _SmtpHost;
			}
			set
			{
				// A change in SmtpHost does not touch Host; the two fields are wholly separate.
				if (_SmtpHost != value)
				{
					ValidateProperty("SmtpHost", value);
					RaiseDataMemberChanging("SmtpHost");

					_SmtpHost = value;
				    
				    RaiseDataMemberChanged("SmtpHost");

					OnSmtpHostChanged();
				}
			}
		}

	    /// <summary>
	    /// Nothing in this class links this flag to SmtpUsuario or SmtpSenhaUsuario; any such rule
	    /// would live in the partial hooks.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[0:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[CheckBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_INDICA_CREDENCIAL]")]
        [DataMember(IsRequired = true, Name="SmtpIndicaCredencial", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Usa Credenciais?", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_INDICA_CREDENCIAL")]
		public Boolean SmtpIndicaCredencial
		{
			get
			{
				return _SmtpIndicaCredencial;
			}
			set
			{
				// A bool guard, so only flips from false to true or true to false reach validation
				// and the hook.
				if (_SmtpIndicaCredencial != value)
				{
					ValidateProperty("SmtpIndicaCredencial", value);
					RaiseDataMemberChanging("SmtpIndicaCredencial");

					_SmtpIndicaCredencial = value;
				    
				    RaiseDataMemberChanged("SmtpIndicaCredencial");

					OnSmtpIndicaCredencialChanged();
				}
			}
		}

	    /// <summary>
	    /// The label shown is "SSL". The flag is stored apart from IndicaSsl even though both are
	    /// CheckBox fields.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[0:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[CheckBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_INDICA_SSL]")]
        [DataMember(IsRequired = true, Name="SmtpIndicaSsl", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="SSL", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_INDICA_SSL")]
		public Boolean SmtpIndicaSsl
		{
			get
			{
				return _SmtpIndicaSsl;
			}
			set
			{
				// As with the other bool setters, the default false on a new entity never triggers
				// OnSmtpIndicaSslChanged.
				if (_SmtpIndicaSsl != value)
				{
					ValidateProperty("SmtpIndicaSsl", value);
					RaiseDataMemberChanging("SmtpIndicaSsl");

					_SmtpIndicaSsl = value;
				    
				    RaiseDataMemberChanged("SmtpIndicaSsl");

					OnSmtpIndicaSslChanged();
				}
			}
		}

	    /// <summary>
	    /// The Display name "Porta" matches the Porta property's label, although this value maps to
	    /// a MID_SERVIDOR key.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[12:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[NumericTextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_PORTA]")]
        [DataMember(IsRequired = true, Name="SmtpPorta", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Porta", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_PORTA")]
		public Int32? SmtpPorta
		{
			get
			{
				return _SmtpPorta;
			}
			set
			{
				// Same nullable-int rules as Porta: a transition between null and a number counts
				// as a change.
				if (_SmtpPorta != value)
				{
					ValidateProperty("SmtpPorta", value);
					RaiseDataMemberChanging("SmtpPorta");

					_SmtpPorta = value;
				    
				    RaiseDataMemberChanged("SmtpPorta");

					OnSmtpPortaChanged();
				}
			}
		}

	    /// <summary>
	    /// The Display name "Senha" matches the Senha property's label, but this field allows 100
	    /// characters, not 25.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[100:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_SENHA_USUARIO]")]
        [DataMember(IsRequired = true, Name="SmtpSenhaUsuario", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Senha", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(100)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_SENHA_USUARIO")]
		public string SmtpSenhaUsuario
		{
			get
			{
				return _SmtpSenhaUsuario;
			}
			set
			{
				// Reassigning the same text skips validation, both notifications and the hook.
				if (_SmtpSenhaUsuario != value)
				{
					ValidateProperty("SmtpSenhaUsuario", value);
					RaiseDataMemberChanging("SmtpSenhaUsuario");

					_SmtpSenhaUsuario = value;
				    
				    RaiseDataMemberChanged("SmtpSenhaUsuario");

					OnSmtpSenhaUsuarioChanged();
				}
			}
		}

	    /// <summary>
	    /// Capped at 100 characters and labelled "Usuário", while the Usuario property's label is
	    /// "Usuario".
	    /// </summary>
	    [FunctionalPoint(
			"Precision[100:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.SMTP_USUARIO]")]
        [DataMember(IsRequired = true, Name="SmtpUsuario", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Usuário", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(100)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SERVIDOR.SMTP_USUARIO")]
		public string SmtpUsuario
		{
			get
			{
				return _SmtpUsuario;
			}
			set
			{
				// Ordinal comparison, so trailing spaces make the value count as different.
				if (_SmtpUsuario != value)
				{
					ValidateProperty("SmtpUsuario", value);
					RaiseDataMemberChanging("SmtpUsuario");

					_SmtpUsuario = value;
				    
				    RaiseDataMemberChanged("SmtpUsuario");

					OnSmtpUsuarioChanged();
				}
			}
		}

	    /// <summary>
	    /// A LookUpTextBox whose LookUpInfo names Beltaro.MID6601.BO.MidServidorDS. The value type
	    /// is Guid?, matching the System.Guid segment of that string.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[12:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[LookUpTextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_SERVIDOR.UID_GRUPO_ACESSO]")]
        [DataMember(IsRequired = true, Name="UidGrupoAcesso", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Grupo de Acesso", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Guid#UidGrupoAcesso#true#::LookUpGrupoAcesso##false#false##MID_XSD#Beltaro.MID6601.BO.MidServidorDS#IQueryable", EdmKey="MID_SERVIDOR.UID_GRUPO_ACESSO")]
		public Guid? UidGrupoAcesso
		{
			get
			{
				return _UidGrupoAcesso;
			}
			set
			{
				// Nullable Guid comparison: null to Guid.Empty counts as a change, and Guid.Empty
				// to Guid.Empty does not.
				if (_UidGrupoAcesso != value)
				{
					ValidateProperty("UidGrupoAcesso", value);
					RaiseDataMemberChanging("UidGrupoAcesso");

					_UidGrupoAcesso = value;
				    
				    RaiseDataMemberChanged("UidGrupoAcesso");

					OnUidGrupoAcessoChanged();
				}
			}
		}

	    /// <summary>
	    /// Maps to MID_EMAIL_ENTRADA.USUARIO, the same prefix as Host, Porta and Senha.
	    /// </summary>
	    [FunctionalPoint(
			"Precision[100:0];"+
			"IsEditable[true];"+
			"CustomMediaTable[];"+
			"IsAutomaticSequency[false];"+
			"IsNull[false];"+
			"DomainName[];"+
			"KpiName[];"+
			"KpiRelatedAttribute[];"+
			"DefaultValue[];"+
			"DataFormatString[];"+
			"OrderByOrientation[Ascending];"+
			"OrderBySequence[-1];"+
			"AggregationFunction[None];"+
			"ObjectClass[TextBox];"+
			"ConnectedField[];"+
			"Mask[];"+
			"MaskType[];"+
			"ExcludedAsFilter[false];"+
			"FilterDataKey[MID_EMAIL_ENTRADA.USUARIO]")]
        [DataMember(IsRequired = true, Name="Usuario", EmitDefaultValue=true)]

		[Editable(true)]
		[Display(Name="Usuario", Description="", Order=-1, GroupName="", AutoGenerateField=true, ResourceType=null)]

		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]

		[XmlAttribute]
		[BeltaroStringLength(100)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_EMAIL_ENTRADA.USUARIO")]
		public string Usuario
		{
			get
			{
				return _Usuario;
			}
			set
			{
				// Standard guard: only a differing string reaches ValidateProperty.
				if (_Usuario != value)
				{
					ValidateProperty("Usuario", value);
					RaiseDataMemberChanging("Usuario");

					_Usuario = value;
				    
				    RaiseDataMemberChanged("Usuario");

					OnUsuarioChanged();
				}
			}
		}
        /// <summary>
        /// The class-level PrimaryKeys setting and the Key attribute both point here. Unlike the
        /// data fields, this property has no BeltaroRequired, no FunctionalPoint, and no IsRequired
        /// on its DataMember.
        /// </summary>
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[Key]
		public Guid EntityUniqueKey
		{
			// This getter has a side effect: the first read can create and store a key.
			get
			{
				// A field never assigned is Guid.Empty, so a fresh entity gets a key on its first
				// read.
				if(_entityUniqueKey.IsNullOrEmpty())
				{
					// Writes the field directly, skipping ValidateProperty, both notifications and
					// OnEntityUniqueKeyChanged, so no listener hears about a key created by a
					// read.
					_entityUniqueKey = Guid.NewGuid();
				}
				return _entityUniqueKey;
			}
			set
			{ 
				// Compares Guids by value; reassigning the current key does nothing.
				if (_entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");

					_entityUniqueKey = value;
				    
				    RaiseDataMemberChanged("EntityUniqueKey");

					OnEntityUniqueKeyChanged();
				}
			}
		}
				
              
		/// <summary>
		/// Replaces the key through the setter, so unlike the lazy getter this path validates,
		/// notifies and runs OnEntityUniqueKeyChanged. Any key read earlier is discarded, so code
		/// that captured it before this call holds a different value.
		/// </summary>
		public void OnAfterAdd()
		{			
			this.EntityUniqueKey = Guid.NewGuid();
		}
		
		public void OnBeforeDelete()
		{		
		}

        /// <summary>
        /// Kept out of XML and data-contract output. Every read returns null, so callers must
        /// handle a null context.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }
	    /// <summary>
	    /// Representa o valor da propriedade Host.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule HostStateRule
		{
			// Null until assigned; nothing in this class sets it.
			get { return _HostStateRule; }
			// Uses RaisePropertyChanged in place of the data-member Changing/Changed pair, and
			// skips ValidateProperty and any partial hook.
			set
			{
				// Assigning the value it already holds raises no notification.
				if (_HostStateRule != value)
				{
					_HostStateRule = value;
					RaisePropertyChanged("HostStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade IdProduto.
	    /// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule IdProdutoStateRule
		{
			get { return _IdProdutoStateRule; }
			set
			{
				if (_IdProdutoStateRule != value)
				{
					_IdProdutoStateRule = value;
					// The notification name carries the "StateRule" suffix, so bindings must
					// listen for "IdProdutoStateRule", not "IdProduto".
					RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade Inativo.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get { return _InativoStateRule; }
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					// Changing this rule raises nothing under the "Inativo" name, so listeners on
					// the data property are not notified.
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade IndicaSsl.
	    /// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule IndicaSslStateRule
		{
			get { return _IndicaSslStateRule; }
			set
			{
				if (_IndicaSslStateRule != value)
				{
					_IndicaSslStateRule = value;
					// No Changing event precedes the write, so handlers cannot read the previous
					// rule.
					RaisePropertyChanged("IndicaSslStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade LxTipoServidor.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule LxTipoServidorStateRule
		{
			get { return _LxTipoServidorStateRule; }
			set
			{
				if (_LxTipoServidorStateRule != value)
				{
					_LxTipoServidorStateRule = value;
					// This setter's behaviour does not depend on the domain values behind
					// LxTipoServidor; it stores whatever rule is given.
					RaisePropertyChanged("LxTipoServidorStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade Porta.
	    /// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule PortaStateRule
		{
			get { return _PortaStateRule; }
			set
			{
				if (_PortaStateRule != value)
				{
					_PortaStateRule = value;
					// Setting null here is allowed and raises a notification if a rule was
					// present.
					RaisePropertyChanged("PortaStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade Senha.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SenhaStateRule
		{
			get { return _SenhaStateRule; }
			set
			{
				if (_SenhaStateRule != value)
				{
					_SenhaStateRule = value;
					// Independent of SmtpSenhaUsuarioStateRule; each rule notifies under its own
					// name.
					RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade Servidor.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule ServidorStateRule
		{
			get { return _ServidorStateRule; }
			set
			{
				if (_ServidorStateRule != value)
				{
					_ServidorStateRule = value;
					// The notification is raised only after the field holds the new rule.
					RaisePropertyChanged("ServidorStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpDisplayName.
	    /// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpDisplayNameStateRule
		{
			get { return _SmtpDisplayNameStateRule; }
			set
			{
				if (_SmtpDisplayNameStateRule != value)
				{
					_SmtpDisplayNameStateRule = value;
					// Same pattern: guard, store, then a single RaisePropertyChanged.
					RaisePropertyChanged("SmtpDisplayNameStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpEmailDe.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpEmailDeStateRule
		{
			get { return _SmtpEmailDeStateRule; }
			set
			{
				if (_SmtpEmailDeStateRule != value)
				{
					_SmtpEmailDeStateRule = value;
					// There is no validation step, so any VisualStateRule, including null, is
					// accepted.
					RaisePropertyChanged("SmtpEmailDeStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpHost.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpHostStateRule
		{
			get { return _SmtpHostStateRule; }
			set
			{
				if (_SmtpHostStateRule != value)
				{
					_SmtpHostStateRule = value;
					// Separate from HostStateRule even though both data properties are labelled
					// "Host".
					RaisePropertyChanged("SmtpHostStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpIndicaCredencial.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpIndicaCredencialStateRule
		{
			get { return _SmtpIndicaCredencialStateRule; }
			set
			{
				if (_SmtpIndicaCredencialStateRule != value)
				{
					_SmtpIndicaCredencialStateRule = value;
					// Nothing here reacts to SmtpIndicaCredencial; any link between the flag and
					// this rule lives outside this class.
					RaisePropertyChanged("SmtpIndicaCredencialStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpIndicaSsl.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpIndicaSslStateRule
		{
			get { return _SmtpIndicaSslStateRule; }
			set
			{
				if (_SmtpIndicaSslStateRule != value)
				{
					_SmtpIndicaSslStateRule = value;
					// Raises "SmtpIndicaSslStateRule" only; IndicaSslStateRule is unaffected.
					RaisePropertyChanged("SmtpIndicaSslStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpPorta.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpPortaStateRule
		{
			get { return _SmtpPortaStateRule; }
			set
			{
				if (_SmtpPortaStateRule != value)
				{
					_SmtpPortaStateRule = value;
					// Kept apart from PortaStateRule although both data properties share the
					// "Porta" label.
					RaisePropertyChanged("SmtpPortaStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpSenhaUsuario.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpSenhaUsuarioStateRule
		{
			get { return _SmtpSenhaUsuarioStateRule; }
			set
			{
				if (_SmtpSenhaUsuarioStateRule != value)
				{
					_SmtpSenhaUsuarioStateRule = value;
					// Kept apart from SenhaStateRule although both data properties share the
					// "Senha" label.
					RaisePropertyChanged("SmtpSenhaUsuarioStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade SmtpUsuario.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule SmtpUsuarioStateRule
		{
			get { return _SmtpUsuarioStateRule; }
			set
			{
				if (_SmtpUsuarioStateRule != value)
				{
					_SmtpUsuarioStateRule = value;
					// Like every rule setter here, it never calls a partial hook.
					RaisePropertyChanged("SmtpUsuarioStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade UidGrupoAcesso.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule UidGrupoAcessoStateRule
		{
			get { return _UidGrupoAcessoStateRule; }
			set
			{
				if (_UidGrupoAcessoStateRule != value)
				{
					_UidGrupoAcessoStateRule = value;
					// Stores the rule only; the lookup described on UidGrupoAcesso plays no part.
					RaisePropertyChanged("UidGrupoAcessoStateRule");
				}
			}
		}
	    /// <summary>
	    /// Representa o valor da propriedade Usuario.
	    /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public VisualStateRule UsuarioStateRule
		{
			get { return _UsuarioStateRule; }
			set
			{
				if (_UsuarioStateRule != value)
				{
					_UsuarioStateRule = value;
					// This is the last rule setter, following the same guard-store-notify order as
					// the others.
					RaisePropertyChanged("UsuarioStateRule");
				}
			}
		}
        #endregion

		#region Partial Methods
        /// <summary>
        /// Bodiless partial declarations. Each is called from its setter after
        /// RaiseDataMemberChanged, and any implementation must live in another part of this partial
        /// class and return void.
        /// </summary>
        partial void OnHostChanged();
        partial void OnIdProdutoChanged();
        partial void OnInativoChanged();
        partial void OnIndicaSslChanged();
        partial void OnLxTipoServidorChanged();
        partial void OnPortaChanged();
        partial void OnSenhaChanged();
        partial void OnServidorChanged();
        partial void OnSmtpDisplayNameChanged();
        partial void OnSmtpEmailDeChanged();
        partial void OnSmtpHostChanged();
        partial void OnSmtpIndicaCredencialChanged();
        partial void OnSmtpIndicaSslChanged();
        partial void OnSmtpPortaChanged();
        partial void OnSmtpSenhaUsuarioChanged();
        partial void OnSmtpUsuarioChanged();
        partial void OnUidGrupoAcessoChanged();
        partial void OnUsuarioChanged();
        /// <summary>
        /// Reached from the EntityUniqueKey setter, including through OnAfterAdd, but never from
        /// the lazy key creation in the getter.
        /// </summary>
        partial void OnEntityUniqueKeyChanged();
		#endregion
	}
}
