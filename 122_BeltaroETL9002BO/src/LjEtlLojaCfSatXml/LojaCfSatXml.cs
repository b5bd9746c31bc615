/*
 * Maps rows of the LOJA_CF_SAT_XML table to an entity that an export job reads through a queryable
 * search pipeline. Each data property uses the same setter sequence: compare, validate, raise
 * changing, assign, raise changed. A parallel set of VisualStateRule properties carries display
 * state and stays out of serialization. CreateMetaDataMaps links nine properties to their EDM
 * columns, and OnSearching narrows an incremental export to rows recorded in the repository log,
 * joining on the derived FiltroRep and TabelaRep values. OnAfterAdd fills both numeric keys when a
 * new instance is added.
 */
#region Usings
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
#endregion

namespace Beltaro.ETL9002.BO.LjEtlLojaCfSatXml {
	#region Classe LojaCfSatXml
	/// <summary>
	/// The publication view declares a three-column composite key (CODIGO_FILIAL, ID_CF_SAT_XML,
	/// ID_LOJA_CF_SAT) and is not updatable. The three properties carrying [Key()] below must stay
	/// consistent with this list and with the IsKey flags in CreateMetaDataMaps.
	/// </summary>
	[System.Serializable]
	[BeltaroPublicationView(PrimaryKeys="LOJA_CF_SAT_XML.CODIGO_FILIAL,LOJA_CF_SAT_XML.ID_CF_SAT_XML,LOJA_CF_SAT_XML.ID_LOJA_CF_SAT", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
	[DataContract(IsReference = false, Name="LojaCfSatXml")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaCfSatXmlDomainService:LxStatusReg];CompositionHierarchy[LojaCfSatXml];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CF_SAT_XML];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojaCfSatXml: Entity {
		
		#region Atributos
		/// <summary>
		/// Backing store for CodigoFilial. The getter replaces a null or empty value here with
		/// String.Empty, so the field can hold null only until its first read.
		/// </summary>
		private string _CodigoFilial;
		private DateTime? _DataParaTransferencia;
		private string _EmailRetorno;
		private int _IdCfSatXml;
		private int _IdLojaCfSat;
		private string _UrlDanfe;
		private string _UrlDanfeCanc;
		private string _XmlCfAutorizacao;
		private string _XmlCfCancelamento;
		/// <summary>
		/// Backing stores for FiltroRep and TabelaRep. The publication layer fills them from query
		/// expressions rather than table columns, and OnSearching joins on them against the
		/// repository log.
		/// </summary>
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Per-property visual state holders. They never reach data-contract or XML serialization,
		/// and their setters raise only a plain property-changed notification.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _EmailRetornoStateRule;
		private VisualStateRule _IdCfSatXmlStateRule;
		private VisualStateRule _IdLojaCfSatStateRule;
		private VisualStateRule _UrlDanfeStateRule;
		private VisualStateRule _UrlDanfeCancStateRule;
		private VisualStateRule _XmlCfAutorizacaoStateRule;
		private VisualStateRule _XmlCfCancelamentoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		#endregion //Atributos
		
		#region Construtores
		/// <summary>
		/// Parameterless so that serializers and the query pipeline can build instances; every
		/// field starts at its type default, so both ids are 0 until assigned.
		/// </summary>
		public LojaCfSatXml() : 
				base() {
		}
		#endregion //Construtores
		
		#region Propriedades
		/// <summary>
		/// Part of the composite key. The string is required and limited to 6 characters by
		/// attributes, and the DataMember demands its presence in serialized data.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.CODIGO_FILIAL")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(6)]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.CODIGO_FILIAL]")]
		[DisplayAttribute(Name="Codigo Filial", Description="", GroupName="", Order=1, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="CodigoFilial")]
		public string CodigoFilial {
			// Whenever IsNullOrEmpty reports the field as null or empty, the getter writes
			// String.Empty back, so reads return empty text rather than null.
			get {
				if (_CodigoFilial.IsNullOrEmpty())
					_CodigoFilial = String.Empty;
				return _CodigoFilial;
			}
			set {
				// Setting an equal value is a no-op: no validation and no events. Validation runs
				// before the changing notification and the assignment, so it sees the new value
				// while the old one is still in place.
				if (_CodigoFilial != value) {
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// The only date column and the only nullable value-type property. It is formatted with the
		/// short date pattern "d" for display.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.DATA_PARA_TRANSFERENCIA]")]
		[DisplayAttribute(Name="Data Para Transferencia", Description="", GroupName="", Order=2, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name="DataParaTransferencia")]
		public DateTime? DataParaTransferencia {
			get {
				return _DataParaTransferencia;
			}
			set {
				// Nullable comparison treats two nulls as equal, so clearing an already empty date
				// raises no events.
				if (_DataParaTransferencia != value) {
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Optional text capped at 60 characters by BeltaroStringLength. It is not part of the key.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.EMAIL_RETORNO")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.EMAIL_RETORNO]")]
		[DisplayAttribute(Name="Email Retorno", Description="", GroupName="", Order=3, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name="EmailRetorno")]
		public string EmailRetorno {
			get {
				return _EmailRetorno;
			}
			set {
				if (_EmailRetorno != value) {
					ValidateProperty("EmailRetorno", value);
					RaiseDataMemberChanging("EmailRetorno");
					_EmailRetorno = value;
					RaiseDataMemberChanged("EmailRetorno");
				}
			}
		}
		
		/// <summary>
		/// Second key column. As an int it can never be null, so a new instance holds 0 until
		/// OnAfterAdd assigns a value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.ID_CF_SAT_XML")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.ID_CF_SAT_XML]")]
		[Key()]
		[DisplayAttribute(Name="Id Cf Sat Xml", Description="", GroupName="", Order=4, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="IdCfSatXml")]
		public int IdCfSatXml {
			get {
				return _IdCfSatXml;
			}
			set {
				if (_IdCfSatXml != value) {
					ValidateProperty("IdCfSatXml", value);
					RaiseDataMemberChanging("IdCfSatXml");
					_IdCfSatXml = value;
					RaiseDataMemberChanged("IdCfSatXml");
				}
			}
		}
		
		/// <summary>
		/// Third key column, filled in the same way as IdCfSatXml by OnAfterAdd on add.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.ID_LOJA_CF_SAT")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.ID_LOJA_CF_SAT]")]
		[DisplayAttribute(Name="Id Loja Cf Sat", Description="", GroupName="", Order=5, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="IdLojaCfSat")]
		public int IdLojaCfSat {
			get {
				return _IdLojaCfSat;
			}
			set {
				if (_IdLojaCfSat != value) {
					ValidateProperty("IdLojaCfSat", value);
					RaiseDataMemberChanging("IdLojaCfSat");
					_IdLojaCfSat = value;
					RaiseDataMemberChanged("IdLojaCfSat");
				}
			}
		}
		
		/// <summary>
		/// No length attribute is set, and Precision is 0, so the property has no declared size
		/// limit here.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.URL_DANFE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.URL_DANFE]")]
		[DisplayAttribute(Name="Url Danfe", Description="", GroupName="", Order=6, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name="UrlDanfe")]
		public string UrlDanfe {
			get {
				return _UrlDanfe;
			}
			set {
				if (_UrlDanfe != value) {
					ValidateProperty("UrlDanfe", value);
					RaiseDataMemberChanging("UrlDanfe");
					_UrlDanfe = value;
					RaiseDataMemberChanged("UrlDanfe");
				}
			}
		}
		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.URL_DANFE_CANC")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.URL_DANFE_CANC]")]
		[DisplayAttribute(Name="Url Danfe Canc", Description="", GroupName="", Order=7, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name="UrlDanfeCanc")]
		public string UrlDanfeCanc {
			get {
				return _UrlDanfeCanc;
			}
			set {
				if (_UrlDanfeCanc != value) {
					ValidateProperty("UrlDanfeCanc", value);
					RaiseDataMemberChanging("UrlDanfeCanc");
					_UrlDanfeCanc = value;
					RaiseDataMemberChanged("UrlDanfeCanc");
				}
			}
		}
		
		/// <summary>
		/// Holds the authorization XML as plain text. It is validated and notified like any other
		/// string member.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.XML_CF_AUTORIZACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.XML_CF_AUTORIZACAO]")]
		[DisplayAttribute(Name="Xml Cf Autorizacao", Description="", GroupName="", Order=8, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name="XmlCfAutorizacao")]
		public string XmlCfAutorizacao {
			get {
				return _XmlCfAutorizacao;
			}
			set {
				if (_XmlCfAutorizacao != value) {
					ValidateProperty("XmlCfAutorizacao", value);
					RaiseDataMemberChanging("XmlCfAutorizacao");
					_XmlCfAutorizacao = value;
					RaiseDataMemberChanged("XmlCfAutorizacao");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of XmlCfAutorizacao for the cancellation XML. It follows the same setter
		/// sequence and has no length limit.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CF_SAT_XML.XML_CF_CANCELAMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT_XML.XML_CF_CANCELAMENTO]")]
		[DisplayAttribute(Name="Xml Cf Cancelamento", Description="", GroupName="", Order=9, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name="XmlCfCancelamento")]
		public string XmlCfCancelamento {
			get {
				return _XmlCfCancelamento;
			}
			set {
				if (_XmlCfCancelamento != value) {
					ValidateProperty("XmlCfCancelamento", value);
					RaiseDataMemberChanging("XmlCfCancelamento");
					_XmlCfCancelamento = value;
					RaiseDataMemberChanged("XmlCfCancelamento");
				}
			}
		}
		
		/// <summary>
		/// The value is built by the EdmKey expression from the three key columns, each number
		/// converted with StringConvert and trimmed. For example, IdCfSatXml 15, IdLojaCfSat 7 and
		/// CodigoFilial "000123" give "ID_CF_SAT_XML=15{#}ID_LOJA_CF_SAT=7{#}CODIGO_FILIAL=000123".
		/// OnSearching matches this string against FILTRO in the repository log, so its format must
		/// stay in step with how log entries are written.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_CF_SAT_XML=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT_XML.ID_CF_SAT_XML)).Trim() + \"{#}ID_LOJA_CF_SAT=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT_XML.ID_LOJA_CF_SAT)).Trim() + \"{#}CODIGO_FILIAL=\" + LOJA_CF_SAT_XML.CODIGO_FILIAL")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_CF_SAT_XML=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT_XML.ID_CF_SAT_XML)).Trim() + '{#}ID_LOJA_CF_SAT=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CF_SAT_XML.ID_LOJA_CF_SAT)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CF_SAT_XML.CODIGO_FILIAL]")]
		[DisplayAttribute(Name="", Description="", GroupName="", Order=0, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="FiltroRep")]
		public string FiltroRep {
			get {
				return _FiltroRep;
			}
			set {
				if (_FiltroRep != value) {
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// The EdmKey is the literal "LOJA_CF_SAT_XML", so every row carries the table name. This
		/// supplies the second half of the join key in OnSearching.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_CF_SAT_XML\"")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CF_SAT_XML']")]
		[DisplayAttribute(Name="", Description="", GroupName="", Order=0, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="TabelaRep")]
		public string TabelaRep {
			get {
				return _TabelaRep;
			}
			set {
				if (_TabelaRep != value) {
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl {
			// Always returns null; the property is excluded from both serializers.
			get {
				return null;
			}
		}
		
		/// <summary>
		/// These state-rule setters call RaisePropertyChanged instead of the data-member events.
		/// Changing a rule therefore does not pass through ValidateProperty or the changing/changed
		/// pair used for the data fields.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule {
			get {
				return _CodigoFilialStateRule;
			}
			set {
				if(_CodigoFilialStateRule != value) {
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule {
			get {
				return _DataParaTransferenciaStateRule;
			}
			set {
				if(_DataParaTransferenciaStateRule != value) {
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EmailRetornoStateRule {
			get {
				return _EmailRetornoStateRule;
			}
			set {
				if(_EmailRetornoStateRule != value) {
					_EmailRetornoStateRule = value;
					RaisePropertyChanged("EmailRetornoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdCfSatXmlStateRule {
			get {
				return _IdCfSatXmlStateRule;
			}
			set {
				if(_IdCfSatXmlStateRule != value) {
					_IdCfSatXmlStateRule = value;
					RaisePropertyChanged("IdCfSatXmlStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdLojaCfSatStateRule {
			get {
				return _IdLojaCfSatStateRule;
			}
			set {
				if(_IdLojaCfSatStateRule != value) {
					_IdLojaCfSatStateRule = value;
					RaisePropertyChanged("IdLojaCfSatStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UrlDanfeStateRule {
			get {
				return _UrlDanfeStateRule;
			}
			set {
				if(_UrlDanfeStateRule != value) {
					_UrlDanfeStateRule = value;
					RaisePropertyChanged("UrlDanfeStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UrlDanfeCancStateRule {
			get {
				return _UrlDanfeCancStateRule;
			}
			set {
				if(_UrlDanfeCancStateRule != value) {
					_UrlDanfeCancStateRule = value;
					RaisePropertyChanged("UrlDanfeCancStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule XmlCfAutorizacaoStateRule {
			get {
				return _XmlCfAutorizacaoStateRule;
			}
			set {
				if(_XmlCfAutorizacaoStateRule != value) {
					_XmlCfAutorizacaoStateRule = value;
					RaisePropertyChanged("XmlCfAutorizacaoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule XmlCfCancelamentoStateRule {
			get {
				return _XmlCfCancelamentoStateRule;
			}
			set {
				if(_XmlCfCancelamentoStateRule != value) {
					_XmlCfCancelamentoStateRule = value;
					RaisePropertyChanged("XmlCfCancelamentoStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule {
			get {
				return _FiltroRepStateRule;
			}
			set {
				if(_FiltroRepStateRule != value) {
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule {
			get {
				return _TabelaRepStateRule;
			}
			set {
				if(_TabelaRepStateRule != value) {
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		#endregion //Propriedades

		#region Eventos

		#region CreateMetaDataMaps
		/// <summary>
		/// Starts from the base list and finds the entry for "POS9502.LOJA_CF_SAT_XML", creating it
		/// if absent. It then appends nine property maps to that entry. FiltroRep and TabelaRep get
		/// no map because they are computed, not stored columns. Each call appends again to
		/// whichever entry it finds.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
			var entityMetaData = metaData.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CF_SAT_XML")
										.FirstOrDefault();
			// Created only when the base list has no entry for this entity set. CheckExistence is
			// false and the EDM type is LOJA_CF_SAT_XML, and the new entry is added to the
			// returned list.
			if (entityMetaData == null)
			{
				entityMetaData = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(LOJA_CF_SAT_XML), 
					QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML"
				};
				metaData.Add(entityMetaData);
			}
			// Each map pairs a property name (Source) with its column (Target). Only the
			// CodigoFilial, IdCfSatXml and IdLojaCfSat maps set IsKey, matching the three [Key()]
			// properties.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "UrlDanfe", Target = "URL_DANFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "EmailRetorno", Target = "EMAIL_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdCfSatXml", Target = "ID_CF_SAT_XML", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdLojaCfSat", Target = "ID_LOJA_CF_SAT", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "UrlDanfeCanc", Target = "URL_DANFE_CANC", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "XmlCfAutorizacao", Target = "XML_CF_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "XmlCfCancelamento", Target = "XML_CF_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CF_SAT_XML", RelationPropertyName = "LOJA_CF_SAT_XML"});
			return metaData;
		}
		#endregion //CreateMetaDataMaps
		
		#region OnPropertyChanged
		/// <summary>
		/// Método executado depois que o valor de uma propriedade for alterado.
		/// </summary>
		/// <param name="e">Argumentos de evento para a alteração.</param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
			// Adds nothing to the base handling; it only forwards the event.
			base.OnPropertyChanged(e);
		}
		#endregion //OnPropertyChanged

		#region OnSearching
		/// <summary>
		/// Rewrites the query in place through the ref parameter. The query is left untouched when
		/// no "Exporting" search entry exists or when that entry's CARGA flag is true. Otherwise
		/// only rows whose FiltroRep/TabelaRep pair appears in the repository log survive, up to
		/// PAGINACAO_TAKE distinct log keys.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojaCfSatXml> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {
			// The repository log query needs the object context behind the incoming queryable,
			// read from its "Context" property and cast with "as".
			ExtendedPOS9502 ctxt = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
			// Picks the first search entry named "Exporting". Its expression values drive both the
			// branch choice and the incremental filter below.
			EntitySearch exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool carga = false;
			int skipQry = 0;
			
			// CARGA and PAGINACAO_TAKE are read only when an Exporting entry exists. Otherwise
			// carga stays false and skipQry stays 0, but the filter below is skipped in that case.
			if(!exporting.IsNullOrEmpty()){
				carga = (bool)exporting.GetExpressionValue("CARGA", 1);
				skipQry = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}			

			// Runs only for an export that is not a full load (carga false). A full load receives
			// every row of the unmodified query.
			if (!exporting.IsNullOrEmpty() && !carga)
			{
				// DATA_HORA_CRIACAO caps which log entries count, so entries created after this
				// moment wait for a later run. VERSAO must match exactly.
				DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				string versao = (string) exporting.GetExpressionValue("VERSAO",1);

				// The inner query selects log rows for this table up to the cutoff and version,
				// then groups them by FILTRO and TABELA so each logged row appears once.
				// Take(skipQry) limits the number of groups. For example, with PAGINACAO_TAKE 500
				// and 800 distinct logged rows, at most 500 are joined in this pass.
				searchDefinition = from entity0 in searchDefinition
												  join entity1 in (from entityA0 in ctxt.LJ_ETL_REPOSITORIO
																   where entityA0.TABELA == "LOJA_CF_SAT_XML"
																	   && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
																   orderby entityA0.ID
																   group entityA0 by new {
																	   // Grouping on FILTRO and TABELA
																	   // collapses repeated log entries for the same row
																	   // into one, so a row changed many
																	   // times, of any change type, is joined once.
																	   FiltroRep = entityA0.FILTRO,
																	   TabelaRep = entityA0.TABELA
																   } into rg0
																   select new {
																	   // The projection uses the column names FILTRO and
																	   // TABELA, which the join key on the right side
																	   // refers to.
																	   FILTRO = rg0.Key.FiltroRep,
																	   TABELA = rg0.Key.TabelaRep
																   }).Take(skipQry) on new {
														  // Both anonymous join keys use the same member names
														  // in the same order (FiltroRep, TabelaRep). LINQ
														  // compares them member by member, so renaming one
														  // side would break the join.
														  FiltroRep = entity0.FiltroRep,
														  TabelaRep = entity0.TabelaRep
													  } equals new {
														  FiltroRep = entity1.FILTRO,
														  TabelaRep = entity1.TABELA
													  }
												  where entity1.TABELA == entity0.TabelaRep
												  select entity0;
			}
		}
		#endregion
		
		#region OnAfterAdd
		/// <summary>
		/// Each key takes the first four bytes of a fresh Guid as an Int32, and the mask with
		/// int.MaxValue clears the sign bit. This gives a value from 0 to 2147483647; for example,
		/// bytes reading as -5 (0xFFFFFFFB) become 2147483643. Separate Guids make the two ids
		/// independent of each other.
		/// </summary>
		public void OnAfterAdd()	{
			  IdCfSatXml = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			  IdLojaCfSat = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			}

		#endregion //OnAfterAdd

		#region OnBeforeDelete
		/// <summary>
		/// Empty hook; a delete proceeds with no extra steps from this class.
		/// </summary>
		public void OnBeforeDelete()	{
					}

		#endregion //OnBeforeDelete

		#endregion //Eventos

	}
	#endregion //Classe LojaCfSatXml
	
	
}
