/*
 * Holds one server configuration record for the MID_SERVIDOR table as a bindable entity. The
 * record has a numeric key, an inactive flag, a server type, proxy settings, SMTP settings and an
 * optional access-group link. Every data property setter follows the same order: compare,
 * ValidateProperty, RaiseDataMemberChanging, assign, RaiseDataMemberChanged. So the Entity base is
 * told about each real change before and after it lands, and assigning an unchanged value raises
 * nothing. Attributes on each property carry serialization names, display labels and order, length
 * caps and column keys for the framework. TemporaryIdServidor copies the key lazily, and the
 * VisualStateRule properties are view state left out of both serializers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Resources.Localization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidServidorDS
{
	/// <summary>Entity class for MidServidor</summary>
	[Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "MID_SERVIDOR.ID_SERVIDOR", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference = false, Name = "MidServidor")]
    [FunctionalPoint(ClassDescription = " ", DisplayName = "", SizeGridConfigurations = "", ReplicationKey = "MidServidorDSDomainService:LxStatusEtl", CompositionHierarchy = "MidServidor", IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, LoadDetailsOnDemand = true, TemporaryKeyName = "IdServidor", ReadOnly = false, Entities = "MID_SERVIDOR:IdServidor", EdmEntityName = "MID_SERVIDOR", EdmParentEntityName = "", IsIQueryable = true)]
    public partial class MidServidor : Entity
	{
        #region cTor
        /// <summary>
        /// Delegates to the overload with setDefaults true, so a plain new MidServidor() always
        /// gets the default values below.
        /// </summary>
        public MidServidor() : this(true) { }

        /// <summary>
        /// Passing false skips the defaults block and leaves every field at its CLR default (false,
        /// null or zero) without calling any setter.
        /// </summary>
        public MidServidor(bool setDefaults) 
        {
            // Only IndicaCriptografado has a default here; the other bools start false because of
            // their type, not because of this block.
            if (setDefaults == true)
            {
                // Because _IndicaCriptografado already starts as false, the setter's equality
                // check stops at once and no validation or change events are raised. The value
                // agrees with DefaultValue "false" in the property's FunctionalPoint attribute,
                // and OnAfterAdd writes the same value again.
                this.IndicaCriptografado = false;
            }
        }
        #endregion

        #region Properties


        #region IdServidor
        		/// <summary>
        		/// Internal variable to hold the value for the IdServidor property
        		/// </summary>
        		private int _IdServidor;
        		
        		/// <summary>
        		/// The primary key, also named in the class-level PrimaryKeys and TemporaryKeyName.
        		/// It is flagged required, not editable and automatically sequenced. OnAfterAdd
        		/// first fills it with a random non-negative int, and OnSavingContextChanges
        		/// overwrites it for each inserted entry with the next number after the stored
        		/// maximum. The C# type is a plain int, so its range is that of Int32 whatever the
        		/// Precision string says.
        		/// </summary>
        		[XmlAttribute()]
        		[DataMember(IsRequired = true, Name = "IdServidor", EmitDefaultValue = true), Editable(true)]
        		[Display(Name = "Id. Servidor", Description = "", Order = 1, AutoGenerateField = true)]

        		[Key()]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

                [FunctionalPoint(Precision = "12:0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "true", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.ID_SERVIDOR")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.ID_SERVIDOR")]
        		public int IdServidor
        		{
        			// No lazy load or conversion happens on read; the getter returns the backing
        			// field as is, so reading never raises events.
        			get
        			{
        				return this._IdServidor;
        			}
        			set
        			{
        				// An int compare, so reassigning the current key is a no-op and never
        				// reaches validation or RaiseDataMemberChanging.
        				if (this._IdServidor != value)
        				{
        					// Validation sees the incoming value while the old key is still
        					// stored; if ValidateProperty throws, the field keeps its old value
        					// and neither change event fires.
        					ValidateProperty("IdServidor", value);
        					// Raised before the assignment, so a listener on the changing
        					// notification can still read the old key through the getter.
        					RaiseDataMemberChanging("IdServidor");
        					this._IdServidor = value;
        					// Raised only after the field holds the new value, so a listener
        					// reading IdServidor here sees the new key.
        					RaiseDataMemberChanged("IdServidor");
        				}
        			}
        		}
        #endregion

        #region Inativo
        		/// <summary>
        		/// Internal variable to hold the value for the Inativo property
        		/// </summary>
        		private bool _Inativo;
        		
        		/// <summary>
        		/// A non-nullable bool shown as a CheckBox, so it always holds true or false. A new
        		/// instance starts with false because the constructor sets no default for it.
        		/// </summary>
        		[XmlAttribute()]
        		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true), Editable(true)]
        		[Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

                [FunctionalPoint(Precision = "0:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.INATIVO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.INATIVO")]
        		public bool Inativo
        		{
        			get
        			{
        				return this._Inativo;
        			}
        			set
        			{
        				// Plain bool compare: writing false onto a fresh entity finds no change
        				// and raises nothing.
        				if (this._Inativo != value)
        				{
        					ValidateProperty("Inativo", value);
        					// Same validate, announce, store, announce order as the key, so
        					// listeners see Inativo flip only after validation has accepted the
        					// value.
        					RaiseDataMemberChanging("Inativo");
        					this._Inativo = value;
        					RaiseDataMemberChanged("Inativo");
        				}
        			}
        		}
        #endregion

        #region IndicaCriptografado
        		/// <summary>
        		/// Internal variable to hold the value for the IndicaCriptografado property
        		/// </summary>
        		private bool _IndicaCriptografado;
        		
        		/// <summary>
        		/// Marked not editable and excluded as a filter, with an empty display name and
        		/// Order 0. In this class it is only ever written as false, by the constructor and
        		/// by OnAfterAdd. Unlike the other data properties, its FilterDataKey and EdmKey
        		/// hold "true" rather than a column name, and CreateMetaDataMaps adds no map entry
        		/// for it.
        		/// </summary>
        		[XmlAttribute()]
        		[DataMember(IsRequired = true, Name = "IndicaCriptografado", EmitDefaultValue = true), Editable(true)]
        		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

                [FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "false", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey = "true")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
        		public bool IndicaCriptografado
        		{
        			get
        			{
        				return this._IndicaCriptografado;
        			}
        			set
        			{
        				// The body runs only when some caller changes the flag away from its
        				// current value; both writers in this class store false, which matches the
        				// starting value.
        				if (this._IndicaCriptografado != value)
        				{
        					ValidateProperty("IndicaCriptografado", value);
        					RaiseDataMemberChanging("IndicaCriptografado");
        					this._IndicaCriptografado = value;
        					RaiseDataMemberChanged("IndicaCriptografado");
        				}
        			}
        		}
        #endregion

        #region LxTipoServidor
        		/// <summary>
        		/// Internal variable to hold the value for the LxTipoServidor property
        		/// </summary>
        		private byte? _LxTipoServidor;

        		/// <summary>
        		/// A nullable byte, so it holds 0 to 255 or null, and it carries no required
        		/// attribute (IsNull "true"). Its ComboBox choices come from the dmvLxTipoServidor
        		/// domain named in DomainName, which GetLxTipoServidorValues exposes.
        		/// </summary>
        		[DataMember(Name = "LxTipoServidor", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Tipo Servidor", Description = "", Order = 3, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

                [FunctionalPoint(Precision = "3:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "dmvLxTipoServidor", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "ComboBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.LX_TIPO_SERVIDOR")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.LX_TIPO_SERVIDOR")]
        		public byte? LxTipoServidor
        		{
        			get
        			{
        				return this._LxTipoServidor;
        			}
        			set
        			{
        				// Lifted comparison on byte?: null against null counts as equal, but null
        				// against 0 counts as different, so clearing a stored 0 to null raises
        				// both events.
        				if (this._LxTipoServidor != value)
        				{
        					ValidateProperty("LxTipoServidor", value);
        					RaiseDataMemberChanging("LxTipoServidor");
        					this._LxTipoServidor = value;
        					RaiseDataMemberChanged("LxTipoServidor");
        				}
        			}
        		}

        #region Domain
        		/// <summary>
        		/// Gets all possible values for property LxTipoServidor
        		/// </summary>
        		public System.Collections.Generic.Dictionary<string, string> GetLxTipoServidorValues()
        		{
        			// Forwards to the domain class. Its keys and values are strings, so a caller
        			// matching an entry to the byte? property must convert between the two types.
        			return dmvLxTipoServidor.GetValues();
        		}
        #endregion
        #endregion

        #region ProxyDominioUsuario
        		/// <summary>
        		/// Internal variable to hold the value for the ProxyDominioUsuario property
        		/// </summary>
        		private string _ProxyDominioUsuario;

        		/// <summary>
        		/// This is free text capped at 100 characters by BeltaroStringLength, and null is
        		/// allowed.
        		/// </summary>
        		[DataMember(Name = "ProxyDominioUsuario", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Domínio Usuário", Description = "", Order = 4, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.PROXY_DOMINIO_USUARIO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_DOMINIO_USUARIO")]
        		public string ProxyDominioUsuario
        		{
        			// Returns whatever was last stored, including null, with no trimming or
        			// default substitution.
        			get
        			{
        				return this._ProxyDominioUsuario;
        			}
        			set
        			{
        				// String != compares contents, not references, so assigning an equal
        				// string built elsewhere raises nothing; null and an empty string count as
        				// different values.
        				if (this._ProxyDominioUsuario != value)
        				{
        					ValidateProperty("ProxyDominioUsuario", value);
        					// The changing notification goes out only after ValidateProperty has
        					// returned, so a value it rejects by throwing is never announced.
        					RaiseDataMemberChanging("ProxyDominioUsuario");
        					this._ProxyDominioUsuario = value;
        					RaiseDataMemberChanged("ProxyDominioUsuario");
        				}
        			}
        		}
        #endregion

        #region ProxyIndicaUsuarioFixo
        		/// <summary>
        		/// Internal variable to hold the value for the ProxyIndicaUsuarioFixo property
        		/// </summary>
        		private bool _ProxyIndicaUsuarioFixo;
        		
        		/// <summary>
        		/// A required bool shown as a CheckBox labelled "Utiliza Usuário". It shares
        		/// display Order 4 with ProxyDominioUsuario and ProxyPorta, so Order alone does not
        		/// fix how those three are placed relative to each other.
        		/// </summary>
        		[DataMember(IsRequired = true, Name = "ProxyIndicaUsuarioFixo", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Utiliza Usuário", Description = "", Order = 4, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

                [FunctionalPoint(Precision = "0:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.PROXY_INDICA_USUARIO_FIXO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_INDICA_USUARIO_FIXO")]
        		public bool ProxyIndicaUsuarioFixo
        		{
        			get
        			{
        				return this._ProxyIndicaUsuarioFixo;
        			}
        			set
        			{
        				// Flipping this flag touches only its own field; ProxyUsuario,
        				// ProxySenhaUsuario and ProxyDominioUsuario keep their values either way.
        				if (this._ProxyIndicaUsuarioFixo != value)
        				{
        					ValidateProperty("ProxyIndicaUsuarioFixo", value);
        					RaiseDataMemberChanging("ProxyIndicaUsuarioFixo");
        					this._ProxyIndicaUsuarioFixo = value;
        					RaiseDataMemberChanged("ProxyIndicaUsuarioFixo");
        				}
        			}
        		}
        #endregion

        #region ProxyPorta
        		/// <summary>
        		/// Internal variable to hold the value for the ProxyPorta property
        		/// </summary>
        		private int? _ProxyPorta;

        		/// <summary>
        		/// A nullable int port, where null means no port is stored. The C# type accepts any
        		/// Int32 or null; the string Precision "12:0" is the only width hint in this file.
        		/// </summary>
        		[DataMember(Name = "ProxyPorta", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Porta", Description = "", Order = 4, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]
	
                [FunctionalPoint(Precision = "12:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.PROXY_PORTA")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_PORTA")]
        		public int? ProxyPorta
        		{
        			get
        			{
        				return this._ProxyPorta;
        			}
        			set
        			{
        				// Lifted int? compare: changing 8080 to null, or null to 8080, counts as a
        				// change, while 8080 to 8080 does not and raises nothing.
        				if (this._ProxyPorta != value)
        				{
        					ValidateProperty("ProxyPorta", value);
        					RaiseDataMemberChanging("ProxyPorta");
        					this._ProxyPorta = value;
        					RaiseDataMemberChanged("ProxyPorta");
        				}
        			}
        		}
        #endregion

        #region ProxySenhaUsuario
        		/// <summary>
        		/// Internal variable to hold the value for the ProxySenhaUsuario property
        		/// </summary>
        		private string _ProxySenhaUsuario;

        		/// <summary>
        		/// Nullable text capped by BeltaroStringLength(100), with display Order 6, the same
        		/// as ProxyUtiliza. The string is kept in the field exactly as given and is covered
        		/// by both DataMember and XmlAttribute, as every data property here is.
        		/// </summary>
        		[DataMember(Name = "ProxySenhaUsuario", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Senha", Description = "", Order = 6, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.PROXY_SENHA_USUARIO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_SENHA_USUARIO")]
        		public string ProxySenhaUsuario
        		{
        			get
        			{
        				return this._ProxySenhaUsuario;
        			}
        			set
        			{
        				// Content compare on strings, so retyping the same text leaves the entity
        				// untouched and fires no events.
        				if (this._ProxySenhaUsuario != value)
        				{
        					ValidateProperty("ProxySenhaUsuario", value);
        					RaiseDataMemberChanging("ProxySenhaUsuario");
        					this._ProxySenhaUsuario = value;
        					RaiseDataMemberChanged("ProxySenhaUsuario");
        				}
        			}
        		}
        #endregion

        #region ProxyServidor
        		/// <summary>
        		/// Internal variable to hold the value for the ProxyServidor property
        		/// </summary>
        		private string _ProxyServidor;

        		/// <summary>
        		/// Nullable proxy host text of up to 100 characters, display Order 5. This class
        		/// does not tie it to ProxyUtiliza: an entity can hold a host while ProxyUtiliza is
        		/// false, and the reverse.
        		/// </summary>
        		[DataMember(Name = "ProxyServidor", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Servidor Proxy", Description = "", Order = 5, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.PROXY_SERVIDOR")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_SERVIDOR")]
        		public string ProxyServidor
        		{
        			get
        			{
        				return this._ProxyServidor;
        			}
        			set
        			{
        				// Same string-content compare as the other text fields; changing from null
        				// to "" counts as a change and is validated and announced.
        				if (this._ProxyServidor != value)
        				{
        					ValidateProperty("ProxyServidor", value);
        					RaiseDataMemberChanging("ProxyServidor");
        					this._ProxyServidor = value;
        					RaiseDataMemberChanged("ProxyServidor");
        				}
        			}
        		}
        #endregion

        #region ProxyUsuario
        		/// <summary>
        		/// Internal variable to hold the value for the ProxyUsuario property
        		/// </summary>
        		private string _ProxyUsuario;

        		/// <summary>
        		/// Nullable, capped at 100 characters, display Order 8. This class does not link it
        		/// to ProxyIndicaUsuarioFixo; both are stored independently.
        		/// </summary>
        		[DataMember(Name = "ProxyUsuario", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Usuário Proxy ", Description = "", Order = 8, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.PROXY_USUARIO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_USUARIO")]
        		public string ProxyUsuario
        		{
        			get
        			{
        				return this._ProxyUsuario;
        			}
        			set
        			{
        				// Only a real change in text reaches ValidateProperty, so unchanged values
        				// are never re-checked by this setter.
        				if (this._ProxyUsuario != value)
        				{
        					ValidateProperty("ProxyUsuario", value);
        					RaiseDataMemberChanging("ProxyUsuario");
        					this._ProxyUsuario = value;
        					RaiseDataMemberChanged("ProxyUsuario");
        				}
        			}
        		}
        #endregion

        #region ProxyUtiliza
        		/// <summary>
        		/// Internal variable to hold the value for the ProxyUtiliza property
        		/// </summary>
        		private bool _ProxyUtiliza;
        		
        		/// <summary>
        		/// A required bool that starts false on a new instance, shown as a CheckBox
        		/// labelled "Utiliza Proxy".
        		/// </summary>
        		[DataMember(IsRequired = true, Name = "ProxyUtiliza", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Utiliza Proxy", Description = "", Order = 6, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

                [FunctionalPoint(Precision = "0:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.PROXY_UTILIZA")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.PROXY_UTILIZA")]
        		public bool ProxyUtiliza
        		{
        			get
        			{
        				return this._ProxyUtiliza;
        			}
        			set
        			{
        				// Setting this flag does not clear or fill ProxyServidor, ProxyPorta or
        				// the proxy credentials; each keeps its own value.
        				if (this._ProxyUtiliza != value)
        				{
        					ValidateProperty("ProxyUtiliza", value);
        					RaiseDataMemberChanging("ProxyUtiliza");
        					this._ProxyUtiliza = value;
        					RaiseDataMemberChanged("ProxyUtiliza");
        				}
        			}
        		}
        #endregion

        #region Servidor
        		/// <summary>
        		/// Internal variable to hold the value for the Servidor property
        		/// </summary>
        		private string _Servidor;

        		/// <summary>
        		/// This is the only required text field. BeltaroRequired and IsNull "false"
        		/// together mean a record cannot be saved with it empty.
        		/// </summary>
        		[DataMember(IsRequired = true, Name = "Servidor", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Servidor", Description = "", Order = 7, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SERVIDOR")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SERVIDOR")]
        		public string Servidor
        		{
        			// Returns the stored text as is, so a freshly constructed entity reads null
        			// here until something sets it.
        			get
        			{
        				return this._Servidor;
        			}
        			set
        			{
        				// Under string != a change from null to "" counts as a change, so even an
        				// empty value for this required field goes through ValidateProperty.
        				if (this._Servidor != value)
        				{
        					ValidateProperty("Servidor", value);
        					RaiseDataMemberChanging("Servidor");
        					this._Servidor = value;
        					RaiseDataMemberChanged("Servidor");
        				}
        			}
        		}
        #endregion

        #region SmtpDisplayName
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpDisplayName property
        		/// </summary>
        		private string _SmtpDisplayName;

        		/// <summary>
        		/// Nullable text of up to 100 characters, display Order 12. None of the SMTP text
        		/// or port fields carry BeltaroRequired.
        		/// </summary>
        		[DataMember(Name = "SmtpDisplayName", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Display Name", Description = "", Order = 12, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_DISPLAY_NAME")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_DISPLAY_NAME")]
        		public string SmtpDisplayName
        		{
        			get
        			{
        				return this._SmtpDisplayName;
        			}
        			set
        			{
        				// Content compare on strings; assigning the current text again raises
        				// nothing.
        				if (this._SmtpDisplayName != value)
        				{
        					ValidateProperty("SmtpDisplayName", value);
        					RaiseDataMemberChanging("SmtpDisplayName");
        					this._SmtpDisplayName = value;
        					RaiseDataMemberChanged("SmtpDisplayName");
        				}
        			}
        		}
        #endregion

        #region SmtpEmailDe
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpEmailDe property
        		/// </summary>
        		private string _SmtpEmailDe;

        		/// <summary>
        		/// Stored as plain text capped at 100 characters; no e-mail format attribute is
        		/// applied to it in this class.
        		/// </summary>
        		[DataMember(Name = "SmtpEmailDe", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "E-mail De", Description = "", Order = 13, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_EMAIL_DE")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_EMAIL_DE")]
        		public string SmtpEmailDe
        		{
        			get
        			{
        				return this._SmtpEmailDe;
        			}
        			set
        			{
        				// Same compare-then-notify order as every data setter; no formatting or
        				// trimming is applied before the value is stored.
        				if (this._SmtpEmailDe != value)
        				{
        					ValidateProperty("SmtpEmailDe", value);
        					RaiseDataMemberChanging("SmtpEmailDe");
        					this._SmtpEmailDe = value;
        					RaiseDataMemberChanged("SmtpEmailDe");
        				}
        			}
        		}
        #endregion

        #region SmtpHost
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpHost property
        		/// </summary>
        		private string _SmtpHost;

        		/// <summary>
        		/// The only field with a 250-character cap. BeltaroStringLength(250) and Precision
        		/// "250:0" both state that width, so a change to the column width touches both.
        		/// </summary>
        		[DataMember(Name = "SmtpHost", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Host", Description = "", Order = 14, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(250)]
                [FunctionalPoint(Precision = "250:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_HOST")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_HOST")]
        		public string SmtpHost
        		{
        			get
        			{
        				return this._SmtpHost;
        			}
        			set
        			{
        				// An equal host string, compared by content, raises nothing; any other
        				// value, including null, goes through validation first.
        				if (this._SmtpHost != value)
        				{
        					ValidateProperty("SmtpHost", value);
        					RaiseDataMemberChanging("SmtpHost");
        					this._SmtpHost = value;
        					RaiseDataMemberChanged("SmtpHost");
        				}
        			}
        		}
        #endregion

        #region SmtpIndicaCredencial
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpIndicaCredencial property
        		/// </summary>
        		private bool _SmtpIndicaCredencial;
        		
        		/// <summary>
        		/// A required bool. In this class SmtpUsuario and SmtpSenhaUsuario do not depend on
        		/// it, so clearing the flag leaves any stored credentials in place.
        		/// </summary>
        		[DataMember(IsRequired = true, Name = "SmtpIndicaCredencial", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Usa Credenciais?", Description = "", Order = 15, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

                [FunctionalPoint(Precision = "0:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_INDICA_CREDENCIAL")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_INDICA_CREDENCIAL")]
        		public bool SmtpIndicaCredencial
        		{
        			get
        			{
        				return this._SmtpIndicaCredencial;
        			}
        			set
        			{
        				// Bool compare; only a real flip of the flag is validated and announced.
        				if (this._SmtpIndicaCredencial != value)
        				{
        					ValidateProperty("SmtpIndicaCredencial", value);
        					RaiseDataMemberChanging("SmtpIndicaCredencial");
        					this._SmtpIndicaCredencial = value;
        					RaiseDataMemberChanged("SmtpIndicaCredencial");
        				}
        			}
        		}
        #endregion

        #region SmtpIndicaSsl
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpIndicaSsl property
        		/// </summary>
        		private bool _SmtpIndicaSsl;
        		
        		/// <summary>
        		/// A required bool with no dependency on SmtpPorta in this class; turning SSL on
        		/// does not change the stored port.
        		/// </summary>
        		[DataMember(IsRequired = true, Name = "SmtpIndicaSsl", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "SSL", Description = "", Order = 16, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroRequired()]

                [FunctionalPoint(Precision = "0:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_INDICA_SSL")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_INDICA_SSL")]
        		public bool SmtpIndicaSsl
        		{
        			get
        			{
        				return this._SmtpIndicaSsl;
        			}
        			set
        			{
        				// Only a real flip of the flag reaches validation and the change events.
        				if (this._SmtpIndicaSsl != value)
        				{
        					ValidateProperty("SmtpIndicaSsl", value);
        					RaiseDataMemberChanging("SmtpIndicaSsl");
        					this._SmtpIndicaSsl = value;
        					RaiseDataMemberChanged("SmtpIndicaSsl");
        				}
        			}
        		}
        #endregion

        #region SmtpPorta
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpPorta property
        		/// </summary>
        		private int? _SmtpPorta;

        		/// <summary>
        		/// A nullable int port with the same "Porta" label as ProxyPorta; the two are told
        		/// apart on screen only by their display order, 4 and 17.
        		/// </summary>
        		[DataMember(Name = "SmtpPorta", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Porta", Description = "", Order = 17, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

                [FunctionalPoint(Precision = "12:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_PORTA")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_PORTA")]
        		public int? SmtpPorta
        		{
        			get
        			{
        				return this._SmtpPorta;
        			}
        			set
        			{
        				// Lifted int? compare: 587 to 465 is a change, 587 to 587 is not, and null
        				// to 587 is.
        				if (this._SmtpPorta != value)
        				{
        					ValidateProperty("SmtpPorta", value);
        					RaiseDataMemberChanging("SmtpPorta");
        					this._SmtpPorta = value;
        					RaiseDataMemberChanged("SmtpPorta");
        				}
        			}
        		}
        #endregion

        #region SmtpSenhaUsuario
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpSenhaUsuario property
        		/// </summary>
        		private string _SmtpSenhaUsuario;

        		/// <summary>
        		/// Nullable text capped at 100 characters, labelled "Senha" like ProxySenhaUsuario,
        		/// and held in the field as given.
        		/// </summary>
        		[DataMember(Name = "SmtpSenhaUsuario", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Senha", Description = "", Order = 18, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_SENHA_USUARIO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_SENHA_USUARIO")]
        		public string SmtpSenhaUsuario
        		{
        			get
        			{
        				return this._SmtpSenhaUsuario;
        			}
        			set
        			{
        				// Content compare, so re-entering the same text produces no validation and
        				// no events.
        				if (this._SmtpSenhaUsuario != value)
        				{
        					ValidateProperty("SmtpSenhaUsuario", value);
        					RaiseDataMemberChanging("SmtpSenhaUsuario");
        					this._SmtpSenhaUsuario = value;
        					RaiseDataMemberChanged("SmtpSenhaUsuario");
        				}
        			}
        		}
        #endregion

        #region SmtpUsuario
        		/// <summary>
        		/// Internal variable to hold the value for the SmtpUsuario property
        		/// </summary>
        		private string _SmtpUsuario;

        		/// <summary>
        		/// Nullable text capped at 100 characters, display Order 19. Its DataMember has no
        		/// IsRequired, unlike the bool flags and Servidor.
        		/// </summary>
        		[XmlAttribute()]
        		[DataMember(Name = "SmtpUsuario", EmitDefaultValue = true), Editable(true)]
        		[Display(Name = "Usuário", Description = "", Order = 19, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

        		[BeltaroStringLength(100)]
                [FunctionalPoint(Precision = "100:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.SMTP_USUARIO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVIDOR.SMTP_USUARIO")]
        		public string SmtpUsuario
        		{
        			get
        			{
        				return this._SmtpUsuario;
        			}
        			set
        			{
        				// Only changed text goes through ValidateProperty and the change events;
        				// null to null is treated as equal.
        				if (this._SmtpUsuario != value)
        				{
        					ValidateProperty("SmtpUsuario", value);
        					RaiseDataMemberChanging("SmtpUsuario");
        					this._SmtpUsuario = value;
        					RaiseDataMemberChanged("SmtpUsuario");
        				}
        			}
        		}
        #endregion

        #region UidGrupoAcesso
        		/// <summary>
        		/// Internal variable to hold the value for the UidGrupoAcesso property
        		/// </summary>
        		private Guid? _UidGrupoAcesso;

        		/// <summary>
        		/// A nullable Guid chosen through a LookUpTextBox. The LookUpInfo string names
        		/// LookUpGrupoAcesso, the type that OnLookUpingLookUpGrupoAcesso fills from the
        		/// access-group table of another EDM context. The metadata maps it without IsFK, so
        		/// this class keeps no navigation to the group.
        		/// </summary>
        		[DataMember(Name = "UidGrupoAcesso", EmitDefaultValue = true), XmlAttribute(), Editable(true)]
        		[Display(Name = "Grupo de Acesso", Description = "", Order = 20, AutoGenerateField = true)]

        		[RoundtripOriginalAttribute()]

                [FunctionalPoint(Precision = "12:0", IsEditable = "true", CustomMediaTable = "", IsAutomaticSequency = "false", IsNull = "true", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = "false", FilterDataKey = "MID_SERVIDOR.UID_GRUPO_ACESSO")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Guid#UidGrupoAcesso#true#::LookUpGrupoAcesso##false#false##MID_XSD#Beltaro.MID6601.BO.MidServidorDS#IQueryable", EdmKey = "MID_SERVIDOR.UID_GRUPO_ACESSO")]
        		public Guid? UidGrupoAcesso
        		{
        			get
        			{
        				return this._UidGrupoAcesso;
        			}
        			set
        			{
        				// Lifted Guid? compare: two Guids with the same bytes are equal, so
        				// reassigning the same group raises nothing, while null against Guid.Empty
        				// counts as a change.
        				if (this._UidGrupoAcesso != value)
        				{
        					ValidateProperty("UidGrupoAcesso", value);
        					RaiseDataMemberChanging("UidGrupoAcesso");
        					this._UidGrupoAcesso = value;
        					RaiseDataMemberChanged("UidGrupoAcesso");
        				}
        			}
        		}
        #endregion
        #endregion

        #region Temporary Properties

        #region TemporaryIdServidor
        		/// <summary>
        		/// Internal variable to hold the value for the TemporaryIdServidor property
        		/// </summary>
        		private int _TemporaryIdServidor;
        		
        		/// <summary>
        		/// A local key that can be read without touching IdServidor. It is serialized under
        		/// the DataMember name "EntityKeyLocalRelation", hidden from generated forms
        		/// (AutoGenerateField false), and has no Key, RoundtripOriginal or required
        		/// attribute.
        		/// </summary>
        		[XmlAttribute(), Editable(true)]
        		[Display(Name = "Id. Servidor (Tmp)", Description = "Temporary Key", Order = 1,  AutoGenerateField = false)]
        		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        		public int TemporaryIdServidor
        		{
        			get
        			{
        				// The copy reads _IdServidor directly, bypassing its getter, and happens
        				// only when the IsNullOrEmpty extension reports the stored value as empty.
        				// Once the field holds a value that the extension does not treat as empty,
        				// later changes to IdServidor no longer reach it.
        				if (this._TemporaryIdServidor.IsNullOrEmpty() == true)
        				{
        					this._TemporaryIdServidor = this._IdServidor;
        				}
        				return this._TemporaryIdServidor;
        			}
        			set
        			{
        				// Unlike the data properties, this setter calls neither ValidateProperty
        				// nor any change event, so writes here are invisible to listeners of the
        				// Entity change notifications.
        				if (this._TemporaryIdServidor != value)
        				{
        					this._TemporaryIdServidor = value;
        				}	
        			}
        		}
        #endregion
        #endregion

        #region BusinessControls

        #region BusinessControl
        /// <summary>
        /// Gets the business control.
        /// </summary>
        /// <value>The business control.</value>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null. XmlIgnore and IgnoreDataMember keep it out of both serialized
            // forms.
            get { return null; }
        }
        #endregion
        #endregion

        #region StateRules

        #region IdServidorStateRule
        /// <summary>
        /// Each data property has a matching VisualStateRule slot like this one. XmlIgnore and
        /// IgnoreDataMember keep these slots out of the serialized entity, so they hold view state
        /// only.
        /// </summary>
        private VisualStateRule _IdServidorStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule IdServidorStateRule
        {
            get
            {
                return this._IdServidorStateRule;
            }
            set
            {
                // Compared with !=, so assigning the same rule again raises nothing.
                if (this._IdServidorStateRule != value)
                {
                    this._IdServidorStateRule = value;
                    // Raises only RaisePropertyChanged, not the data-member pair, so swapping a
                    // rule skips ValidateProperty and the Changing/Changed events used for data
                    // fields.
                    this.RaisePropertyChanged("IdServidorStateRule");
                }
            }
        }

        #endregion

        #region InativoStateRule
        /// <summary>
        /// State rule for the Inativo checkbox; it uses the same compare and RaisePropertyChanged
        /// pattern as IdServidorStateRule.
        /// </summary>
        private VisualStateRule _InativoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        #endregion

        #region IndicaCriptografadoStateRule
        /// <summary>
        /// The two ignore attributes come in the opposite order here; attribute order has no
        /// effect, and both exclusions still apply.
        /// </summary>
        private VisualStateRule _IndicaCriptografadoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule IndicaCriptografadoStateRule
        {
            get
            {
                return this._IndicaCriptografadoStateRule;
            }
            set
            {
                if (this._IndicaCriptografadoStateRule != value)
                {
                    this._IndicaCriptografadoStateRule = value;
                    // The string passed must match the property name exactly, or bindings on
                    // IndicaCriptografadoStateRule will not see the change.
                    this.RaisePropertyChanged("IndicaCriptografadoStateRule");
                }
            }
        }

        #endregion

        #region LxTipoServidorStateRule
        /// <summary>
        /// Rule slot for the LxTipoServidor combo box; only the reference is stored, and the domain
        /// values are not touched.
        /// </summary>
        private VisualStateRule _LxTipoServidorStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        

        public VisualStateRule LxTipoServidorStateRule
        {
            get
            {
                return this._LxTipoServidorStateRule;
            }
            set
            {
                if (this._LxTipoServidorStateRule != value)
                {
                    this._LxTipoServidorStateRule = value;
                    this.RaisePropertyChanged("LxTipoServidorStateRule");
                }
            }
        }

        #endregion

        #region ProxyDominioUsuarioStateRule
        /// <summary>
        /// Rule slot for ProxyDominioUsuario; it is set and raised independently of the text value
        /// it describes.
        /// </summary>
        private VisualStateRule _ProxyDominioUsuarioStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ProxyDominioUsuarioStateRule
        {
            get
            {
                return this._ProxyDominioUsuarioStateRule;
            }
            set
            {
                if (this._ProxyDominioUsuarioStateRule != value)
                {
                    this._ProxyDominioUsuarioStateRule = value;
                    this.RaisePropertyChanged("ProxyDominioUsuarioStateRule");
                }
            }
        }

        #endregion

        #region ProxyIndicaUsuarioFixoStateRule
        /// <summary>
        /// Rule slot for the ProxyIndicaUsuarioFixo checkbox. Changing the flag does not swap this
        /// rule by itself in this class.
        /// </summary>
        private VisualStateRule _ProxyIndicaUsuarioFixoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ProxyIndicaUsuarioFixoStateRule
        {
            get
            {
                return this._ProxyIndicaUsuarioFixoStateRule;
            }
            set
            {
                if (this._ProxyIndicaUsuarioFixoStateRule != value)
                {
                    this._ProxyIndicaUsuarioFixoStateRule = value;
                    this.RaisePropertyChanged("ProxyIndicaUsuarioFixoStateRule");
                }
            }
        }

        #endregion

        #region ProxyPortaStateRule
        /// <summary>
        /// Rule slot for ProxyPorta; the same pattern as the other state rules, with no validation.
        /// </summary>
        private VisualStateRule _ProxyPortaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ProxyPortaStateRule
        {
            get
            {
                return this._ProxyPortaStateRule;
            }
            set
            {
                if (this._ProxyPortaStateRule != value)
                {
                    this._ProxyPortaStateRule = value;
                    this.RaisePropertyChanged("ProxyPortaStateRule");
                }
            }
        }

        #endregion

        #region ProxySenhaUsuarioStateRule
        /// <summary>
        /// Rule slot for ProxySenhaUsuario; holding a rule here does not alter the stored password
        /// text.
        /// </summary>
        private VisualStateRule _ProxySenhaUsuarioStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ProxySenhaUsuarioStateRule
        {
            get
            {
                return this._ProxySenhaUsuarioStateRule;
            }
            set
            {
                if (this._ProxySenhaUsuarioStateRule != value)
                {
                    this._ProxySenhaUsuarioStateRule = value;
                    this.RaisePropertyChanged("ProxySenhaUsuarioStateRule");
                }
            }
        }

        #endregion

        #region ProxyServidorStateRule
        /// <summary>
        /// Rule slot for ProxyServidor; ProxyUtiliza does not set it anywhere in this class.
        /// </summary>
        private VisualStateRule _ProxyServidorStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ProxyServidorStateRule
        {
            get
            {
                return this._ProxyServidorStateRule;
            }
            set
            {
                if (this._ProxyServidorStateRule != value)
                {
                    this._ProxyServidorStateRule = value;
                    this.RaisePropertyChanged("ProxyServidorStateRule");
                }
            }
        }

        #endregion

        #region ProxyUsuarioStateRule
        /// <summary>
        /// Rule slot for ProxyUsuario, raised under its own name so bindings can follow it
        /// separately from the text.
        /// </summary>
        private VisualStateRule _ProxyUsuarioStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ProxyUsuarioStateRule
        {
            get
            {
                return this._ProxyUsuarioStateRule;
            }
            set
            {
                if (this._ProxyUsuarioStateRule != value)
                {
                    this._ProxyUsuarioStateRule = value;
                    this.RaisePropertyChanged("ProxyUsuarioStateRule");
                }
            }
        }

        #endregion

        #region ProxyUtilizaStateRule
        /// <summary>
        /// Rule slot for the ProxyUtiliza checkbox; assigning it is independent of the flag's
        /// value.
        /// </summary>
        private VisualStateRule _ProxyUtilizaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ProxyUtilizaStateRule
        {
            get
            {
                return this._ProxyUtilizaStateRule;
            }
            set
            {
                if (this._ProxyUtilizaStateRule != value)
                {
                    this._ProxyUtilizaStateRule = value;
                    this.RaisePropertyChanged("ProxyUtilizaStateRule");
                }
            }
        }

        #endregion

        #region ServidorStateRule
        /// <summary>
        /// Rule slot for Servidor, the one required text field; assigning a rule has no effect on
        /// that requirement here.
        /// </summary>
        private VisualStateRule _ServidorStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule ServidorStateRule
        {
            get
            {
                return this._ServidorStateRule;
            }
            set
            {
                if (this._ServidorStateRule != value)
                {
                    this._ServidorStateRule = value;
                    this.RaisePropertyChanged("ServidorStateRule");
                }
            }
        }

        #endregion

        #region SmtpDisplayNameStateRule
        /// <summary>
        /// Rule slot for SmtpDisplayName; same compare and raise order as the others.
        /// </summary>
        private VisualStateRule _SmtpDisplayNameStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule SmtpDisplayNameStateRule
        {
            get
            {
                return this._SmtpDisplayNameStateRule;
            }
            set
            {
                if (this._SmtpDisplayNameStateRule != value)
                {
                    this._SmtpDisplayNameStateRule = value;
                    this.RaisePropertyChanged("SmtpDisplayNameStateRule");
                }
            }
        }

        #endregion

        #region SmtpEmailDeStateRule
        /// <summary>
        /// Rule slot for SmtpEmailDe; not serialized, so it is lost when the entity is serialized
        /// and read back.
        /// </summary>
        private VisualStateRule _SmtpEmailDeStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule SmtpEmailDeStateRule
        {
            get
            {
                return this._SmtpEmailDeStateRule;
            }
            set
            {
                if (this._SmtpEmailDeStateRule != value)
                {
                    this._SmtpEmailDeStateRule = value;
                    this.RaisePropertyChanged("SmtpEmailDeStateRule");
                }
            }
        }

        #endregion

        #region SmtpHostStateRule
        /// <summary>
        /// Rule slot for SmtpHost; the notification name matches the property name exactly.
        /// </summary>
        private VisualStateRule _SmtpHostStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule SmtpHostStateRule
        {
            get
            {
                return this._SmtpHostStateRule;
            }
            set
            {
                if (this._SmtpHostStateRule != value)
                {
                    this._SmtpHostStateRule = value;
                    this.RaisePropertyChanged("SmtpHostStateRule");
                }
            }
        }

        #endregion

        #region SmtpIndicaCredencialStateRule
        /// <summary>
        /// Rule slot for the SmtpIndicaCredencial checkbox; it is not linked to the SMTP credential
        /// rules in this class.
        /// </summary>
        private VisualStateRule _SmtpIndicaCredencialStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule SmtpIndicaCredencialStateRule
        {
            get
            {
                return this._SmtpIndicaCredencialStateRule;
            }
            set
            {
                if (this._SmtpIndicaCredencialStateRule != value)
                {
                    this._SmtpIndicaCredencialStateRule = value;
                    this.RaisePropertyChanged("SmtpIndicaCredencialStateRule");
                }
            }
        }

        #endregion

        #region SmtpIndicaSslStateRule
        /// <summary>
        /// Rule slot for the SmtpIndicaSsl checkbox.
        /// </summary>
        private VisualStateRule _SmtpIndicaSslStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule SmtpIndicaSslStateRule
        {
            get
            {
                return this._SmtpIndicaSslStateRule;
            }
            set
            {
                if (this._SmtpIndicaSslStateRule != value)
                {
                    this._SmtpIndicaSslStateRule = value;
                    this.RaisePropertyChanged("SmtpIndicaSslStateRule");
                }
            }
        }

        #endregion

        #region SmtpPortaStateRule
        /// <summary>
        /// Rule slot for SmtpPorta, kept separate from ProxyPortaStateRule even though both fields
        /// share a label.
        /// </summary>
        private VisualStateRule _SmtpPortaStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule SmtpPortaStateRule
        {
            get
            {
                return this._SmtpPortaStateRule;
            }
            set
            {
                if (this._SmtpPortaStateRule != value)
                {
                    this._SmtpPortaStateRule = value;
                    this.RaisePropertyChanged("SmtpPortaStateRule");
                }
            }
        }

        #endregion

        #region SmtpSenhaUsuarioStateRule
        /// <summary>
        /// Rule slot for SmtpSenhaUsuario; like every rule slot it stays outside both serialized
        /// forms.
        /// </summary>
        private VisualStateRule _SmtpSenhaUsuarioStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]


        public VisualStateRule SmtpSenhaUsuarioStateRule
        {
            get
            {
                return this._SmtpSenhaUsuarioStateRule;
            }
            set
            {
                if (this._SmtpSenhaUsuarioStateRule != value)
                {
                    this._SmtpSenhaUsuarioStateRule = value;
                    this.RaisePropertyChanged("SmtpSenhaUsuarioStateRule");
                }
            }
        }

        #endregion

        #region SmtpUsuarioStateRule
        /// <summary>
        /// Rule slot for SmtpUsuario.
        /// </summary>
        private VisualStateRule _SmtpUsuarioStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]


        public VisualStateRule SmtpUsuarioStateRule
        {
            get
            {
                return this._SmtpUsuarioStateRule;
            }
            set
            {
                if (this._SmtpUsuarioStateRule != value)
                {
                    this._SmtpUsuarioStateRule = value;
                    this.RaisePropertyChanged("SmtpUsuarioStateRule");
                }
            }
        }

        #endregion

        #region UidGrupoAcessoStateRule
        /// <summary>
        /// Rule slot for the UidGrupoAcesso lookup field; it is the last of the one-rule-per-field
        /// slots.
        /// </summary>
        private VisualStateRule _UidGrupoAcessoStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        

        public VisualStateRule UidGrupoAcessoStateRule
        {
            get
            {
                return this._UidGrupoAcessoStateRule;
            }
            set
            {
                if (this._UidGrupoAcessoStateRule != value)
                {
                    this._UidGrupoAcessoStateRule = value;
                    // Raised only after the new rule is stored, so a binding reading it here sees
                    // the new value.
                    this.RaisePropertyChanged("UidGrupoAcessoStateRule");
                }
            }
        }

        #endregion

        #endregion

    }
}
