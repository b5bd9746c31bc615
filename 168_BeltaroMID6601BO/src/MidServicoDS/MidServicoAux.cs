/*
 * Defines a data-contract entity that mirrors one row of the MID_SERVICO set in the MID6601 model
 * and also carries three QR code strings whose keys point into MID_SERVICO.MID_URL_QRCODE. Each
 * data property setter follows the same path: compare with the stored field, validate the incoming
 * value by property name, raise a changing notification, store, then raise a changed notification.
 * CreateMetaDataMaps tells the framework how the column-backed properties pair with the model's
 * column names. OnAfterAdd assigns a random non-negative key through the IdServico setter, so that
 * key change runs the same validation and notifications. A parallel set of VisualStateRule
 * properties holds per-field display state, raises only a property-changed notification, and is
 * kept out of both data-contract and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Tools;
using System.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidServicoDS;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.MidServicoDS
{
	/// <summary>
	/// Published as a view that is not updatable, with MID_SERVICO.ID_SERVICO as its primary key.
	/// The DataContract sets IsReference to false, so instances serialize by value and object
	/// references are not preserved across the wire.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "MID_SERVICO.ID_SERVICO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidServicoAux];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdServico];ReadOnly[false];Entities[MID_SERVICO:IdServico];SubQueryInfo[];EdmEntityName[MID_SERVICO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="MidServicoAux")]
    public class MidServicoAux : Entity
	{

		#region Campos Privados

		/// <summary>
		/// Backing fields for the data properties. In this class they are written only inside the
		/// matching setters, plus the TemporaryIdServico getter, which can copy _IdServico into
		/// _TemporaryIdServico.
		/// </summary>
		private string _DescrServico;
		private int _EnvioIntervalo;
		private int _EnvioQtde;
		/// <summary>
		/// This is the one nullable data field. Its setter compares both the value and HasValue, so
		/// null and zero stay distinct.
		/// </summary>
		private Nullable<int> _IdMunicipio;
		private int _IdProduto;
		private int _IdServico;
        /// <summary>
        /// Held as short, so the ID_UF_FK value can only range from -32768 to 32767 at the type
        /// level.
        /// </summary>
        private short _IdUf;
        private bool _Inativo;
        private bool _IndicaAssincrono;
        private bool _IndicaEnvioCompactado;
		/// <summary>
		/// A byte, so this value can only range from 0 to 255.
		/// </summary>
		private byte _LxGrupoServico;
		private Boolean _Simulacao;
		/// <summary>
		/// Holds at most two characters, as set by BeltaroStringLength(2) on its property.
		/// </summary>
		private string _Uf;
		/// <summary>
		/// Url and UrlHomologacao each hold their own string and map to the URL and URL_HOMOLOGACAO
		/// columns. Writing one never touches the other.
		/// </summary>
		private string _Url;
		private string _UrlHomologacao;
        /// <summary>
        /// The three QR code fields map to MID_SERVICO.MID_URL_QRCODE keys rather than MID_SERVICO
        /// columns. Unlike the fields above, their FunctionalPoint text marks them nullable and not
        /// editable.
        /// </summary>
        private string _UrlHomologacaoQrCode;
        private string _UrlQrCode;
        private string _VersaoQrCode;
		/// <summary>
		/// Local copy of the key, filled lazily from _IdServico by the TemporaryIdServico getter.
		/// It is serialized under the data-member name EntityKeyLocalRelation rather than its own
		/// name.
		/// </summary>
		private int _TemporaryIdServico;
		/// <summary>
		/// Display-state holders, one per data property. Their properties are excluded from
		/// serialization, so these values live only in the current instance.
		/// </summary>
		private VisualStateRule _DescrServicoStateRule;
		private VisualStateRule _EnvioIntervaloStateRule;
		private VisualStateRule _EnvioQtdeStateRule;
		private VisualStateRule _IdMunicipioStateRule;
		private VisualStateRule _IdProdutoStateRule;
		private VisualStateRule _IdServicoStateRule;
		private VisualStateRule _IdUfStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _IndicaAssincronoStateRule;
		private VisualStateRule _IndicaEnvioCompactadoStateRule;
		private VisualStateRule _LxGrupoServicoStateRule;
		private VisualStateRule _SimulacaoStateRule;
		private VisualStateRule _UfStateRule;
		private VisualStateRule _UrlStateRule;
		private VisualStateRule _UrlHomologacaoStateRule;
        private VisualStateRule _UrlHomologacaoQrCodeStateRule;
        private VisualStateRule _UrlQrCodeStateRule;
        private VisualStateRule _VersaoQrCodeStateRule;
		#endregion

		#region Propriedades
				
		/// <summary>
		/// Gets or sets the DescrServico value
		/// </summary>
		[Display(Name = "Descr Servico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "DescrServico", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.DESCR_SERVICO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(90)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.DESCR_SERVICO")]
		public string DescrServico
		{
			get
			{
				return this._DescrServico;
			}
			// Strings compare with the string != operator, so content decides. Writing "ABC" over
			// an equal "ABC" raises nothing, while writing null over "" counts as a change and
			// runs the full sequence.
			set
			{
				if ((this._DescrServico != value))
				{
					// ValidateProperty receives the new value while the field still holds the old
					// one, before any notification or assignment happens.
					this.ValidateProperty("DescrServico", value);
					// Changing is raised before the assignment and Changed after it. Moving the
					// assignment above the Changing call would let listeners see the new value too
					// early.
					this.RaiseDataMemberChanging("DescrServico");
					this._DescrServico = value;
					this.RaiseDataMemberChanged("DescrServico");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the EnvioIntervalo value
		/// </summary>
		[Display(Name = "Envio Intervalo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "EnvioIntervalo", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_INTERVALO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ENVIO_INTERVALO")]
		public int EnvioIntervalo
		{
			get
			{
				return this._EnvioIntervalo;
			}
			// Value-type guard: assigning the current number, such as 30 over 30, returns without
			// validation or events, so repeated writes of the same value are silent.
			set
			{
				if ((this._EnvioIntervalo != value))
				{
					this.ValidateProperty("EnvioIntervalo", value);
					this.RaiseDataMemberChanging("EnvioIntervalo");
					this._EnvioIntervalo = value;
					this.RaiseDataMemberChanged("EnvioIntervalo");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the EnvioQtde value
		/// </summary>
		[Display(Name = "Envio Qtde", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "EnvioQtde", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ENVIO_QTDE]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ENVIO_QTDE")]
		public int EnvioQtde
		{
			get
			{
				return this._EnvioQtde;
			}
			// The setter itself applies no range check, so zero and negative counts reach
			// ValidateProperty unchanged.
			set
			{
				if ((this._EnvioQtde != value))
				{
					this.ValidateProperty("EnvioQtde", value);
					this.RaiseDataMemberChanging("EnvioQtde");
					this._EnvioQtde = value;
					this.RaiseDataMemberChanged("EnvioQtde");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the IdMunicipio value
		/// </summary>
		[Display(Name = "Id Municipio Fk", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(Name = "IdMunicipio", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_MUNICIPIO_FK]")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ID_MUNICIPIO_FK")]
		public Nullable<int> IdMunicipio
		{
			get
			{
				return this._IdMunicipio;
			}
			set
			{
				// Nullable comparison in two parts. Null over 0 gives equal GetValueOrDefault
				// results (0 and 0) but different HasValue, so the change goes through. 7 over 7
				// matches on both and is skipped.
				if (((this._IdMunicipio.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._IdMunicipio.HasValue != value.HasValue)))
				{
					this.ValidateProperty("IdMunicipio", value);
					this.RaiseDataMemberChanging("IdMunicipio");
					// Null is stored as given. Readers of IdMunicipio must allow for a missing
					// value, unlike the plain int properties.
					this._IdMunicipio = value;
					this.RaiseDataMemberChanged("IdMunicipio");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the IdProduto value
		/// </summary>
		[Display(Name = "Id Produto Fk", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_PRODUTO_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ID_PRODUTO_FK")]
		public int IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			// This property has no null state. Before any assignment the field holds 0, the int
			// default, and that is what the getter returns.
			set
			{
				if ((this._IdProduto != value))
				{
					this.ValidateProperty("IdProduto", value);
					this.RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					this.RaiseDataMemberChanged("IdProduto");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the IdServico value
		/// </summary>
		[Display(Name = "Id Servico", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "IdServico", EmitDefaultValue = true)]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_SERVICO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ID_SERVICO")]
		public int IdServico
		{
			get
			{
				return this._IdServico;
			}
			// OnAfterAdd also writes here, so a newly added entity's key passes through this same
			// validation and notification path.
			set
			{
				if ((this._IdServico != value))
				{
					this.ValidateProperty("IdServico", value);
					this.RaiseDataMemberChanging("IdServico");
					// TemporaryIdServico copies this field on a read while its own value is
					// reported empty. Changing the key here therefore affects that copy only until
					// the copy has been taken.
					this._IdServico = value;
					this.RaiseDataMemberChanged("IdServico");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the IdUf value
		/// </summary>
		[Display(Name = "Id Uf Fk", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "IdUf", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.ID_UF_FK]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.ID_UF_FK")]
		public short IdUf
		{
			get
			{
				return this._IdUf;
			}
			// Within the short range the setter checks nothing itself. Any value it lets through
			// is handed to ValidateProperty under the name "IdUf".
			set
			{
				if ((this._IdUf != value))
				{
					this.ValidateProperty("IdUf", value);
					this.RaiseDataMemberChanging("IdUf");
					this._IdUf = value;
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the Inativo value
		/// </summary>
		[Display(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INATIVO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INATIVO")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			// A bool has only two states, so this guard lets through only a true-to-false or
			// false-to-true write.
			set
			{
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the IndicaAssincrono value
		/// </summary>
		[Display(Name = "Indica Assincrono", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "IndicaAssincrono", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ASSINCRONO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INDICA_ASSINCRONO")]
		public bool IndicaAssincrono
		{
			get
			{
				return this._IndicaAssincrono;
			}
			// Each flag setter emits its own changing and changed pair. Toggling two flags in a
			// row raises two separate pairs, in the order the writes happen.
			set
			{
				if ((this._IndicaAssincrono != value))
				{
					this.ValidateProperty("IndicaAssincrono", value);
					this.RaiseDataMemberChanging("IndicaAssincrono");
					this._IndicaAssincrono = value;
					this.RaiseDataMemberChanged("IndicaAssincrono");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the IndicaEnvioCompactado value
		/// </summary>
		[Display(Name = "Indica Envio Compactado", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "IndicaEnvioCompactado", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.INDICA_ENVIO_COMPACTADO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.INDICA_ENVIO_COMPACTADO")]
		public bool IndicaEnvioCompactado
		{
			get
			{
				return this._IndicaEnvioCompactado;
			}
			// Same flag pattern as IndicaAssincrono, reported under its own property name.
			set
			{
				if ((this._IndicaEnvioCompactado != value))
				{
					this.ValidateProperty("IndicaEnvioCompactado", value);
					this.RaiseDataMemberChanging("IndicaEnvioCompactado");
					this._IndicaEnvioCompactado = value;
					this.RaiseDataMemberChanged("IndicaEnvioCompactado");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the LxGrupoServico value
		/// </summary>
		[Display(Name = "Lx Grupo Servico", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "LxGrupoServico", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.LX_GRUPO_SERVICO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.LX_GRUPO_SERVICO")]
		public byte LxGrupoServico
		{
			get
			{
				return this._LxGrupoServico;
			}
			// The guard compares the byte numerically, so writing 3 over 3 is ignored.
			set
			{
				if ((this._LxGrupoServico != value))
				{
					this.ValidateProperty("LxGrupoServico", value);
					this.RaiseDataMemberChanging("LxGrupoServico");
					this._LxGrupoServico = value;
					this.RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the Simulacao value
		/// </summary>
		[Display(Name = "Simulacao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "Simulacao", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.SIMULACAO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.SIMULACAO")]
		public Boolean Simulacao
		{
			get
			{
				return this._Simulacao;
			}
			// Declared with Boolean, the same type as bool, so it follows the flag pattern above.
			set
			{
				if ((this._Simulacao != value))
				{
					this.ValidateProperty("Simulacao", value);
					this.RaiseDataMemberChanging("Simulacao");
					this._Simulacao = value;
					this.RaiseDataMemberChanged("Simulacao");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the Uf value
		/// </summary>
		[Display(Name = "Uf", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.UF]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.UF")]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			// The equality guard runs before validation. Writing the same two-letter code twice
			// skips ValidateProperty and raises no events.
			set
			{
				if ((this._Uf != value))
				{
					this.ValidateProperty("Uf", value);
					this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the Url value
		/// </summary>
		[Display(Name = "Url", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "Url", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(256)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.URL")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			// Url and UrlHomologacao share this pattern and a 256-length attribute. Each keeps a
			// separate value.
			set
			{
				if ((this._Url != value))
				{
					this.ValidateProperty("Url", value);
					this.RaiseDataMemberChanging("Url");
					this._Url = value;
					this.RaiseDataMemberChanged("Url");
				}
			}
		}	
		/// <summary>
		/// Gets or sets the UrlHomologacao value
		/// </summary>
		[Display(Name = "Url Homologacao", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "UrlHomologacao", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.URL_HOMOLOGACAO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(256)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey ="MID_SERVICO.URL_HOMOLOGACAO")]
		public string UrlHomologacao
		{
			get
			{
				return this._UrlHomologacao;
			}
			// Name passed to ValidateProperty and the notifications is "UrlHomologacao", matching
			// the Source used for this property in CreateMetaDataMaps.
			set
			{
				if ((this._UrlHomologacao != value))
				{
					this.ValidateProperty("UrlHomologacao", value);
					this.RaiseDataMemberChanging("UrlHomologacao");
					this._UrlHomologacao = value;
					this.RaiseDataMemberChanged("UrlHomologacao");
				}
			}
		}	

        /// <summary>
        /// Gets or sets the UrlHomologacaoQrCode value
        /// </summary>
        [Display(Name = "Url Homologacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "UrlHomologacaoQrCode", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(256)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.MID_URL_QRCODE.URL_HOMOLOGACAO")]
        [FunctionalPoint("Precision[256:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL_HOMOLOGACAO]")]
        public string UrlHomologacaoQrCode
        {
            get
            {
                return this._UrlHomologacaoQrCode;
            }
            // Uses the same setter sequence as the column-backed properties, even though
            // CreateMetaDataMaps gives it no pair and FunctionalPoint marks it not editable.
            // Writes from code still validate and notify.
            set
            {
                if ((this._UrlHomologacaoQrCode != value))
                {
                    this.ValidateProperty("UrlHomologacaoQrCode", value);
                    this.RaiseDataMemberChanging("UrlHomologacaoQrCode");
                    this._UrlHomologacaoQrCode = value;
                    this.RaiseDataMemberChanged("UrlHomologacaoQrCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the UrlQrCode value
        /// </summary>
        [Display(Name = "Url", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "UrlQrCode", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(256)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.MID_URL_QRCODE.URL")]
        [FunctionalPoint("Precision[256:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.URL]")]
        public string UrlQrCode
        {
            get
            {
                return this._UrlQrCode;
            }
            // Paired with UrlHomologacaoQrCode. Both carry a 256-length attribute and have no
            // BeltaroRequired, so their DataMember is not marked required.
            set
            {
                if ((this._UrlQrCode != value))
                {
                    this.ValidateProperty("UrlQrCode", value);
                    this.RaiseDataMemberChanging("UrlQrCode");
                    this._UrlQrCode = value;
                    this.RaiseDataMemberChanged("UrlQrCode");
                }
            }
        }	

        /// <summary>
        /// Gets or sets the VersaoQrCode value
        /// </summary>
        [Display(Name = "Versao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "VersaoQrCode", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SERVICO.MID_URL_QRCODE.VERSAO")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SERVICO.MID_URL_QRCODE.VERSAO]")]
        public string VersaoQrCode
        {
            get
            {
                return this._VersaoQrCode;
            }
            // Its length attribute is 10, not 256 as on the two QR code URLs.
            set
            {
                if ((this._VersaoQrCode != value))
                {
                    this.ValidateProperty("VersaoQrCode", value);
                    this.RaiseDataMemberChanging("VersaoQrCode");
                    this._VersaoQrCode = value;
                    this.RaiseDataMemberChanged("VersaoQrCode");
                }
            }
        }	


        #region Original Temporary Key Implementation
        /// <summary>
        /// Gets or sets the IdServico (Temporary) value
        /// <para>Temporary Key</para>
        /// </summary>
        [Display(Name = "Id Servico (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        public int TemporaryIdServico
        {
            // Lazy copy: when IsNullOrEmpty reports the field empty, the current _IdServico is
            // stored and returned. Once the copy is no longer reported empty, later changes to
            // IdServico, for example from OnAfterAdd, no longer reach it.
            get
            {
                if (this._TemporaryIdServico.IsNullOrEmpty()) {
                  // Reads the _IdServico field directly, not the property, so no validation or
                  // notification occurs even though this getter changes state.
                  this._TemporaryIdServico = this._IdServico;
                }
                return this._TemporaryIdServico;
            }
            // Unlike the data properties, this setter skips ValidateProperty and raises no
            // changing or changed notification, so no listener hears about the new value. Its
            // Display attribute also sets AutoGenerateField to false.
            set
            {
                if ((this._TemporaryIdServico != value))
                {
                    this._TemporaryIdServico = value;
                }
            }
        }	

        #endregion

		#endregion

		#region CreateMetaDataMaps
        
        /// <summary>
        /// Extends the base metadata with one entry for the MID6601.MID_SERVICO set and adds
        /// property-to-column pairs. In each pair, Source is the property name on this class and
        /// Target is the model column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starts from the base list, so entries the base class built are kept. This override
			// only adds to them.
			List<EdmEntityMetaData> itens = base.CreateMetaDataMaps();
			// Looked up by exact set name. FirstOrDefault returns null when the base list has no
			// such entry, and the next block handles that case.
			EdmEntityMetaData item = itens.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SERVICO").FirstOrDefault();

			if (item == null) {
				// A new entry uses the MID_SERVICO model type and sets CheckExistence to false.
				item = new EdmEntityMetaData { EdmEntityType = typeof(MID_SERVICO), QualifiedEntitySetName = "MID6601.MID_SERVICO", CheckExistence = false};
				itens.Add(item);
			}
			// Fifteen pairs follow, one for each column-backed property. The three QR code
			// properties and TemporaryIdServico get none, so this map does not cover them.
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="Uf", Target="UF" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="Url", Target="URL" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="Inativo", Target="INATIVO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="IdUf", Target="ID_UF_FK" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="Simulacao", Target="SIMULACAO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="EnvioQtde", Target="ENVIO_QTDE" });
			// This is the only pair marked IsKey. It matches the Key attribute on IdServico and
			// the view's declared primary key, MID_SERVICO.ID_SERVICO.
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="IdServico", TargetKeyName="", Target="ID_SERVICO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="DescrServico", Target="DESCR_SERVICO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="IdProduto", Target="ID_PRODUTO_FK" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="EnvioIntervalo", Target="ENVIO_INTERVALO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="IdMunicipio", Target="ID_MUNICIPIO_FK" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="UrlHomologacao", Target="URL_HOMOLOGACAO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="LxGrupoServico", Target="LX_GRUPO_SERVICO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="IndicaAssincrono", Target="INDICA_ASSINCRONO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVICO", RelationPropertyName="MID_SERVICO", Source="IndicaEnvioCompactado", Target="INDICA_ENVIO_COMPACTADO" });
            // Returns the base list itself. It now holds the extended entry, either updated in
            // place or appended at the end.
            return itens;
        }
		
		#endregion

		#region OnAfterAdd & OnBeforeDelete

		/// <summary>
		/// Worked number: if the first four Guid bytes read as -5 (0xFFFFFFFB), the mask clears the
		/// sign bit and leaves 0x7FFFFFFB, which is 2147483643. A positive read such as 1000 passes
		/// through unchanged. Which Guid bytes land in the high bits follows BitConverter's machine
		/// byte order. The key is set through the IdServico property, so its validation and
		/// notifications run.
		/// </summary>
		public void OnAfterAdd() {
			// Derives a fresh key from the first four bytes of a new Guid, read as an Int32.
			// The result is never negative, and zero is possible. Uniqueness is not checked here,
			// so two adds can draw the same key.
			IdServico = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Empty body, so no entity-side step runs before a delete.
		/// </summary>
		public void OnBeforeDelete() {
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl {
			// Always returns null and is excluded from both serializers. Callers that read it get
			// no business context from this entity.
			get { return null; }
		}

		#endregion

		#region Visual State Control

		/// <summary>
		/// Display-state rules raise RaisePropertyChanged, not the RaiseDataMemberChanging and
		/// RaiseDataMemberChanged pair, and never call ValidateProperty. Changing one is therefore
		/// not a data edit on the entity.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrServicoStateRule
		{
			get {
				return this._DescrServicoStateRule;
			}
			set {
				// The != check means assigning the same rule again raises no notification. Whether
				// two distinct rule objects count as equal depends on how VisualStateRule defines
				// !=.
				if (this._DescrServicoStateRule != value) {
					this._DescrServicoStateRule = value;
					this.RaisePropertyChanged("DescrServicoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnvioIntervaloStateRule
		{
			get {
				return this._EnvioIntervaloStateRule;
			}
			set {
				if (this._EnvioIntervaloStateRule != value) {
					this._EnvioIntervaloStateRule = value;
					this.RaisePropertyChanged("EnvioIntervaloStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EnvioQtdeStateRule
		{
			get {
				return this._EnvioQtdeStateRule;
			}
			set {
				if (this._EnvioQtdeStateRule != value) {
					this._EnvioQtdeStateRule = value;
					this.RaisePropertyChanged("EnvioQtdeStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the nullable IdMunicipio. The rule itself is independent of whether that
		/// property currently holds a value.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdMunicipioStateRule
		{
			get {
				return this._IdMunicipioStateRule;
			}
			set {
				if (this._IdMunicipioStateRule != value) {
					this._IdMunicipioStateRule = value;
					this.RaisePropertyChanged("IdMunicipioStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdProdutoStateRule
		{
			get {
				return this._IdProdutoStateRule;
			}
			set {
				if (this._IdProdutoStateRule != value) {
					this._IdProdutoStateRule = value;
					this.RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the key property IdServico. Like every rule here, it does not travel over the
		/// data contract, so a deserialized copy starts with the field's default.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdServicoStateRule
		{
			get {
				return this._IdServicoStateRule;
			}
			set {
				if (this._IdServicoStateRule != value) {
					this._IdServicoStateRule = value;
					this.RaisePropertyChanged("IdServicoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdUfStateRule
		{
			get {
				return this._IdUfStateRule;
			}
			set {
				if (this._IdUfStateRule != value) {
					this._IdUfStateRule = value;
					this.RaisePropertyChanged("IdUfStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule InativoStateRule
		{
			get {
				return this._InativoStateRule;
			}
			set {
				if (this._InativoStateRule != value) {
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IndicaAssincronoStateRule
		{
			get {
				return this._IndicaAssincronoStateRule;
			}
			set {
				if (this._IndicaAssincronoStateRule != value) {
					this._IndicaAssincronoStateRule = value;
					this.RaisePropertyChanged("IndicaAssincronoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IndicaEnvioCompactadoStateRule
		{
			get {
				return this._IndicaEnvioCompactadoStateRule;
			}
			set {
				if (this._IndicaEnvioCompactadoStateRule != value) {
					this._IndicaEnvioCompactadoStateRule = value;
					this.RaisePropertyChanged("IndicaEnvioCompactadoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the byte-typed LxGrupoServico. It follows the same notify-only pattern as the
		/// other rules.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LxGrupoServicoStateRule
		{
			get {
				return this._LxGrupoServicoStateRule;
			}
			set {
				if (this._LxGrupoServicoStateRule != value) {
					this._LxGrupoServicoStateRule = value;
					this.RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SimulacaoStateRule
		{
			get {
				return this._SimulacaoStateRule;
			}
			set {
				if (this._SimulacaoStateRule != value) {
					this._SimulacaoStateRule = value;
					this.RaisePropertyChanged("SimulacaoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UfStateRule
		{
			get {
				return this._UfStateRule;
			}
			set {
				if (this._UfStateRule != value) {
					this._UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UrlStateRule
		{
			get {
				return this._UrlStateRule;
			}
			set {
				if (this._UrlStateRule != value) {
					this._UrlStateRule = value;
					this.RaisePropertyChanged("UrlStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UrlHomologacaoStateRule
		{
			get {
				return this._UrlHomologacaoStateRule;
			}
			set {
				if (this._UrlHomologacaoStateRule != value) {
					this._UrlHomologacaoStateRule = value;
					this.RaisePropertyChanged("UrlHomologacaoStateRule");
				}
			}
		}
        /// <summary>
        /// The QR code rules follow the same pattern, even though their data properties have no
        /// pair in the metadata map.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UrlHomologacaoQrCodeStateRule
        {
            get
            {
                return this._UrlHomologacaoQrCodeStateRule;
            }
            set
            {
                if (this._UrlHomologacaoQrCodeStateRule != value)
                {
                    this._UrlHomologacaoQrCodeStateRule = value;
                    this.RaisePropertyChanged("UrlHomologacaoQrCodeStateRule");
                }
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UrlQrCodeStateRule
        {
            get
            {
                return this._UrlQrCodeStateRule;
            }
            set
            {
                if (this._UrlQrCodeStateRule != value)
                {
                    this._UrlQrCodeStateRule = value;
                    this.RaisePropertyChanged("UrlQrCodeStateRule");
                }
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule VersaoQrCodeStateRule
        {
            get
            {
                return this._VersaoQrCodeStateRule;
            }
            set
            {
                if (this._VersaoQrCodeStateRule != value)
                {
                    this._VersaoQrCodeStateRule = value;
                    // The notification name must match this property's name exactly. A mismatched
                    // string would notify listeners about a different member.
                    this.RaisePropertyChanged("VersaoQrCodeStateRule");
                }
            }
        }		
		#endregion
	}
}
