#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
#endregion

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
	/// <summary>
	/// Functional Point: 
	/// Class Description: 
	/// DisplayName: MidNotaNfeLog
	/// Size Grid Configurations: []
	/// Replication Key: 
	/// Composition Hierarchy: 
	/// Is Olap? false
	/// Is Aggregation View? false
	/// Force Aggregation Paging? false
	/// Has Local Result Entity Adapters? false
	/// Load Details On Demand? true
	/// Temporary Key Name: IdNotaNfeLog
	/// Read Only? false
	/// Entities: MID_NOTA_NFE_LOG:IdNotaNfeLog
	/// SubQuery Info: Select 1 From MID_NOTA_NFE_LOG as #Alias#  where #Alias#.MNOTA_NFE.ID_NOTA == #ParentAlias#.ID_NOTA
	/// EdmEntityName: MID_NOTA_NFE_LOG
	/// EdmParentEntityName: 
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "MidNotaNfeLog")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[MidNotaNfeLog];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaNfeLog];ReadOnly[false];Entities[MID_NOTA_NFE_LOG:IdNotaNfeLog];SubQueryInfo[Select 1 From MID_NOTA_NFE_LOG as #Alias#  where #Alias#.MNOTA_NFE.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFE_LOG];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidNotaNfeLog : Entity
	{		
		#region Constructor
		/// <summary>
		/// MidNotaNfeLog constructor
		/// </summary>
		public MidNotaNfeLog() : base()
		{
		}
		#endregion

		#region Private Variables
		#region Column Variables
		private String _CodStatusLog;
		private String _CodStatusNota;
		private Nullable<DateTime> _DataEnvioEmail;
		private Nullable<DateTime> _DataEnvioMov;
		private Nullable<DateTime> _DataLote;
		private Nullable<DateTime> _DataRetornoEmail;
		private Nullable<DateTime> _DataRetornoMov;
		private String _DescrServico;
		private String _DescrServicoTipo;
		private String _DescrStatusLog;
		private String _DescrStatusNota;
		private String _Email;
		/// <summary>
		/// This is a non-nullable Int32, so an unset note id reads as 0. It is the local side of
		/// the MidNotaNfeAux association by IdNota.
		/// </summary>
		private Int32 _IdNota;
		private Nullable<Int32> _IdNotaCc;
		private Int32 _IdNotaNfeLog;
		private Int32 _IdServicoDetalhe;
		private Int32 _IdServicoTipo;
		private Byte _LxGrupoServico;
		private String _NrRecibo;
		private String _Obs;
		private Nullable<Int32> _QtdeEnvio;
		private String _XmlLote;
		private String _XmlRetorno;
		#endregion
		#region Key
		/// <summary>
		/// The temporary key is kept apart from _IdNotaNfeLog so local relations hold a stable
		/// value even when the real key changes.
		/// </summary>
		private Int32 _TemporaryIdNotaNfeLog;
		#endregion
		#region Associations
		/// <summary>
		/// This holds the row matched through the FK_MidNotaNfeAux_MidNotaNfeLog association on
		/// IdNota. It is loaded only when the query includes it.
		/// </summary>
		private MidNotaNfeAux _MidNotaNfeAux;
		#endregion
		#region VisualStateRules
		/// <summary>
		/// The visual state rules are screen-only: they are excluded from data-contract and XML
		/// serialization and never validated.
		/// </summary>
		private VisualStateRule _CodStatusLogStateRule;
		private VisualStateRule _CodStatusNotaStateRule;
		private VisualStateRule _DataEnvioEmailStateRule;
		private VisualStateRule _DataEnvioMovStateRule;
		private VisualStateRule _DataLoteStateRule;
		private VisualStateRule _DataRetornoEmailStateRule;
		private VisualStateRule _DataRetornoMovStateRule;
		private VisualStateRule _DescrServicoStateRule;
		private VisualStateRule _DescrServicoTipoStateRule;
		private VisualStateRule _DescrStatusLogStateRule;
		private VisualStateRule _DescrStatusNotaStateRule;
		private VisualStateRule _EmailStateRule;
		private VisualStateRule _IdNotaStateRule;
		private VisualStateRule _IdNotaCcStateRule;
		private VisualStateRule _IdNotaNfeLogStateRule;
		private VisualStateRule _IdServicoDetalheStateRule;
		private VisualStateRule _IdServicoTipoStateRule;
		private VisualStateRule _LxGrupoServicoStateRule;
		private VisualStateRule _NrReciboStateRule;
		private VisualStateRule _ObsStateRule;
		private VisualStateRule _QtdeEnvioStateRule;
		private VisualStateRule _XmlLoteStateRule;
		private VisualStateRule _XmlRetornoStateRule;
		#endregion
		#endregion

		#region Public Properties
		#region Column Properties
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [10,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: TextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.COD_STATUS
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodStatusLog", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Status Sefaz", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.COD_STATUS]")]
		public String CodStatusLog
		{
			get
			{
				return _CodStatusLog;
			}
			set
			{
				// The equality guard means setting the current value again is a no-op: there is no
				// validation and no change event. The order is validate, then changing, then
				// store, then changed. A value that fails ValidateProperty throws before any event
				// fires, and the old value is kept.
				if (_CodStatusLog != value)
				{
					ValidateProperty("CodStatusLog", value);
					RaiseDataMemberChanging("CodStatusLog");
					_CodStatusLog = value;
					RaiseDataMemberChanged("CodStatusLog");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [10,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: TextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.COD_STATUS_NOTA
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodStatusNota", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Status Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.COD_STATUS_NOTA]")]
		public String CodStatusNota
		{
			get
			{
				return _CodStatusNota;
			}
			set
			{
				if (_CodStatusNota != value)
				{
					ValidateProperty("CodStatusNota", value);
					RaiseDataMemberChanging("CodStatusNota");
					_CodStatusNota = value;
					RaiseDataMemberChanged("CodStatusNota");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [10,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: d
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: DateTimeTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.DATA_ENVIO_EMAIL
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataEnvioEmail", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Data Envio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_ENVIO_EMAIL]")]
		public Nullable<DateTime> DataEnvioEmail
		{
			get
			{
				return _DataEnvioEmail;
			}
			set
			{
				// Nullable comparison is lifted here, so null compared with null counts as
				// unchanged and skips the events. Null compared with a date counts as a change.
				if((_DataEnvioEmail !=  value))
				{
					ValidateProperty("DataEnvioEmail", value);
					RaiseDataMemberChanging("DataEnvioEmail");
					_DataEnvioEmail = value;
					RaiseDataMemberChanged("DataEnvioEmail");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [10,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: d
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: DateTimeTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.DATA_ENVIO_MOV
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataEnvioMov", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Data Envio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_ENVIO_MOV]")]
		public Nullable<DateTime> DataEnvioMov
		{
			get
			{
				return _DataEnvioMov;
			}
			set
			{
				if((_DataEnvioMov !=  value))
				{
					ValidateProperty("DataEnvioMov", value);
					RaiseDataMemberChanging("DataEnvioMov");
					_DataEnvioMov = value;
					RaiseDataMemberChanged("DataEnvioMov");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [10,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: d
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: DateTimeTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.DATA_LOTE
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataLote", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Data Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_LOTE]")]
		public Nullable<DateTime> DataLote
		{
			get
			{
				return _DataLote;
			}
			set
			{
				if((_DataLote !=  value))
				{
					ValidateProperty("DataLote", value);
					RaiseDataMemberChanging("DataLote");
					_DataLote = value;
					RaiseDataMemberChanged("DataLote");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [10,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: d
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: DateTimeTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.DATA_RETORNO_EMAIL
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataRetornoEmail", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Data Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_RETORNO_EMAIL]")]
		public Nullable<DateTime> DataRetornoEmail
		{
			get
			{
				return _DataRetornoEmail;
			}
			set
			{
				if((_DataRetornoEmail !=  value))
				{
					ValidateProperty("DataRetornoEmail", value);
					RaiseDataMemberChanging("DataRetornoEmail");
					_DataRetornoEmail = value;
					RaiseDataMemberChanged("DataRetornoEmail");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [10,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: d
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: DateTimeTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.DATA_RETORNO_MOV
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataRetornoMov", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Data Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_RETORNO_MOV]")]
		public Nullable<DateTime> DataRetornoMov
		{
			get
			{
				return _DataRetornoMov;
			}
			set
			{
				if((_DataRetornoMov !=  value))
				{
					ValidateProperty("DataRetornoMov", value);
					RaiseDataMemberChanging("DataRetornoMov");
					_DataRetornoMov = value;
					RaiseDataMemberChanged("DataRetornoMov");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [90,0]
		/// Is Editable? false
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: TextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescrServico", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(90)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Descrição Serviço", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
		public String DescrServico
		{
			get
			{
				return _DescrServico;
			}
			set
			{
				if (_DescrServico != value)
				{
					// DescrServico is checked with ValidateProperty. The BeltaroStringLength(90)
					// limit applies.
					ValidateProperty("DescrServico", value);
					RaiseDataMemberChanging("DescrServico");
					_DescrServico = value;
					RaiseDataMemberChanged("DescrServico");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [90,0]
		/// Is Editable? false
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: TextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescrServicoTipo", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(90)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Tipo de Serviço", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
		public String DescrServicoTipo
		{
			get
			{
				return _DescrServicoTipo;
			}
			set
			{
				if (_DescrServicoTipo != value)
				{
					ValidateProperty("DescrServicoTipo", value);
					RaiseDataMemberChanging("DescrServicoTipo");
					_DescrServicoTipo = value;
					RaiseDataMemberChanged("DescrServicoTipo");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [250,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: TextBox
		/// Connected Field: CodStatusLog
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.DESCR_STATUS
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescrStatusLog", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(250)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Descr Status", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusLog];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DESCR_STATUS]")]
		public String DescrStatusLog
		{
			get
			{
				return _DescrStatusLog;
			}
			set
			{
				if (_DescrStatusLog != value)
				{
					// The text is checked with ValidateProperty. The BeltaroStringLength(250)
					// limit applies.
					ValidateProperty("DescrStatusLog", value);
					RaiseDataMemberChanging("DescrStatusLog");
					_DescrStatusLog = value;
					RaiseDataMemberChanged("DescrStatusLog");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [250,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: TextBox
		/// Connected Field: CodStatusNota
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.DESCR_STATUS_NOTA
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescrStatusNota", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(250)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Descr Status Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusNota];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DESCR_STATUS_NOTA]")]
		public String DescrStatusNota
		{
			get
			{
				return _DescrStatusNota;
			}
			set
			{
				if (_DescrStatusNota != value)
				{
					ValidateProperty("DescrStatusNota", value);
					RaiseDataMemberChanging("DescrStatusNota");
					_DescrStatusNota = value;
					RaiseDataMemberChanged("DescrStatusNota");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [1000,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: EditBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.EMAIL
		/// </summary>
		[DataMember(IsRequired = true, Name = "Email", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(1000)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "E-mail de Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.EMAIL]")]
		public String Email
		{
			get
			{
				return _Email;
			}
			set
			{
				if (_Email != value)
				{
					// The reply address is checked with ValidateProperty. The
					// BeltaroStringLength(1000) limit applies.
					ValidateProperty("Email", value);
					RaiseDataMemberChanging("Email");
					_Email = value;
					RaiseDataMemberChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [12,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: NumericTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.MNOTA_NFE.ID_NOTA
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Id Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.MNOTA_NFE.ID_NOTA]")]
		public Int32 IdNota
		{
			get
			{
				return _IdNota;
			}
			set
			{
				// Changing IdNota moves this log to another note. The association with
				// MidNotaNfeAux is keyed on this value.
				if (_IdNota != value)
				{
					ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [12,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: LookUpTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.MNOTA_CC.ID_NOTA_CC
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdNotaCc", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Carta de Correção", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.MNOTA_CC.ID_NOTA_CC]")]
		public Nullable<Int32> IdNotaCc
		{
			get
			{
				return _IdNotaCc;
			}
			set
			{
				// Nullable comparison is lifted here: null means no correction letter is linked,
				// and going between null and a number counts as a change.
				if (_IdNotaCc != value)
				{
					ValidateProperty("IdNotaCc", value);
					RaiseDataMemberChanging("IdNotaCc");
					_IdNotaCc = value;
					RaiseDataMemberChanged("IdNotaCc");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [12,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? true
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: NumericTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdNotaNfeLog", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Key()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Id Nota Nfe Log", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG]")]
		public Int32 IdNotaNfeLog
		{
			get
			{
				return _IdNotaNfeLog;
			}
			set
			{
				// This is the [Key] member. Changing it after the entity is tracked changes its
				// identity in the change set.
				if (_IdNotaNfeLog != value)
				{
					ValidateProperty("IdNotaNfeLog", value);
					RaiseDataMemberChanging("IdNotaNfeLog");
					_IdNotaNfeLog = value;
					RaiseDataMemberChanged("IdNotaNfeLog");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [12,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: LookUpTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Id. Serviço Detalhe", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
		public Int32 IdServicoDetalhe
		{
			get
			{
				return _IdServicoDetalhe;
			}
			set
			{
				if (_IdServicoDetalhe != value)
				{
					ValidateProperty("IdServicoDetalhe", value);
					RaiseDataMemberChanging("IdServicoDetalhe");
					_IdServicoDetalhe = value;
					RaiseDataMemberChanged("IdServicoDetalhe");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [12,0]
		/// Is Editable? false
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: LookUpTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdServicoTipo", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Id Servico Tipo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
		public Int32 IdServicoTipo
		{
			get
			{
				return _IdServicoTipo;
			}
			set
			{
				if (_IdServicoTipo != value)
				{
					ValidateProperty("IdServicoTipo", value);
					RaiseDataMemberChanging("IdServicoTipo");
					_IdServicoTipo = value;
					RaiseDataMemberChanged("IdServicoTipo");
				}
			}
		}
		
		/// <summary>
		/// Returns the value-to-text pairs of the dmvLxGrupoServico domain that feed the
		/// LxGrupoServico combo box.
		/// </summary>
		public Dictionary<string, string> GetLxGrupoServicoValues()
		{
			return dmvLxGrupoServico.GetValues();
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [3,0]
		/// Is Editable? false
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: dmvLxGrupoServico
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: ComboBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxGrupoServico", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[Editable(true)]
		[Display(Name = "Grupo Serviço", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
		public Byte LxGrupoServico
		{
			get
			{
				return _LxGrupoServico;
			}
			set
			{
				// The value is a Byte, so it is limited to 0..255. This is the only field whose
				// required check is forced always.
				if (_LxGrupoServico != value)
				{
					ValidateProperty("LxGrupoServico", value);
					RaiseDataMemberChanging("LxGrupoServico");
					_LxGrupoServico = value;
					RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [25,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: TextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.NR_RECIBO
		/// </summary>
		[DataMember(IsRequired = true, Name = "NrRecibo", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroStringLength(25)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Nr. Recibo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.NR_RECIBO]")]
		public String NrRecibo
		{
			get
			{
				return _NrRecibo;
			}
			set
			{
				// The receipt number is compared with the string inequality operator, which is
				// ordinal and case-sensitive, so a change in case alone counts as a change.
				if (_NrRecibo != value)
				{
					ValidateProperty("NrRecibo", value);
					RaiseDataMemberChanging("NrRecibo");
					_NrRecibo = value;
					RaiseDataMemberChanged("NrRecibo");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [0,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: EditBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.OBS
		/// </summary>
		[DataMember(IsRequired = true, Name = "Obs", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Obs", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.OBS]")]
		public String Obs
		{
			get
			{
				return _Obs;
			}
			set
			{
				if (_Obs != value)
				{
					ValidateProperty("Obs", value);
					RaiseDataMemberChanging("Obs");
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [12,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: NumericTextBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.QTDE_ENVIO
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeEnvio", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Quantidade de Envios", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.QTDE_ENVIO]")]
		public Nullable<Int32> QtdeEnvio
		{
			get
			{
				return _QtdeEnvio;
			}
			set
			{
				// A null send count is a state distinct from 0 and is compared as such.
				if (_QtdeEnvio != value)
				{
					ValidateProperty("QtdeEnvio", value);
					RaiseDataMemberChanging("QtdeEnvio");
					_QtdeEnvio = value;
					RaiseDataMemberChanged("QtdeEnvio");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [0,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: EditBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.XML_LOTE
		/// </summary>
		[DataMember(IsRequired = true, Name = "XmlLote", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Xml Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.XML_LOTE]")]
		public String XmlLote
		{
			get
			{
				return _XmlLote;
			}
			set
			{
				// The whole batch XML is compared by value on each set. A large document costs a
				// full string comparison each time.
				if (_XmlLote != value)
				{
					ValidateProperty("XmlLote", value);
					RaiseDataMemberChanging("XmlLote");
					_XmlLote = value;
					RaiseDataMemberChanged("XmlLote");
				}
			}
		}
		
		/// <summary>
		/// Customized LogField Attributes
		/// Precision: [0,0]
		/// Is Editable? true
		/// Is Foreign Key? false
		/// Is Automatic Sequency? false
		/// Is Null? false
		/// Domain Name: 
		/// KPI Name: 
		/// KPI Related Attribute: 
		/// Default Value: 
		/// Data Format String: 
		/// Order By Orientation: Ascending
		/// Order By Sequence: -1
		/// Aggregation Function: None
		/// Object Class: EditBox
		/// Connected Field: 
		/// Mask: 
		/// Mask Type: 
		/// Excluded As Filter? false
		/// Filter Data Key: MID_NOTA_NFE_LOG.XML_RETORNO
		/// </summary>
		[DataMember(IsRequired = true, Name = "XmlRetorno", EmitDefaultValue = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Editable(true)]
		[Display(Name = "Xml Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.XML_RETORNO]")]
		public String XmlRetorno
		{
			get
			{
				return _XmlRetorno;
			}
			set
			{
				// As with the batch XML, the reply XML is compared by full value before anything
				// else happens.
				if (_XmlRetorno != value)
				{
					ValidateProperty("XmlRetorno", value);
					RaiseDataMemberChanging("XmlRetorno");
					_XmlRetorno = value;
					RaiseDataMemberChanged("XmlRetorno");
				}
			}
		}
		
		/// <summary>
		/// Temporary key of IdNotaNfeLog
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(Name = "Id Nota Nfe Log (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 TemporaryIdNotaNfeLog
		{
			get
			{
				// The temporary key is filled from IdNotaNfeLog only the first time it is read
				// while the field reports empty. After that it keeps its own value, so a later
				// change to IdNotaNfeLog does not reach it.
				if (_TemporaryIdNotaNfeLog.IsNullOrEmpty())
				{
					_TemporaryIdNotaNfeLog = _IdNotaNfeLog;
				}
				return _TemporaryIdNotaNfeLog;
			}
			set
			{
				// Unlike the column setters, this setter runs no validation and raises no change
				// events. A new value is stored without notifying anyone.
				if (_TemporaryIdNotaNfeLog != value)
				{
					_TemporaryIdNotaNfeLog = value;
				}
			}
		}
		#endregion
		#endregion
		
		#region Event Handler
		/// <summary>
		/// Assigns a random positive IdNotaNfeLog
		/// </summary>
		public void OnAfterAdd()
		{
			// The key comes from the first four bytes of a new Guid read as an Int32, and the sign
			// bit is masked off so it cannot be negative. It goes through the IdNotaNfeLog setter,
			// so validation runs and change events fire as for any edit. Because the value is
			// random, two new rows are only unlikely, not certain, to get different keys.
			IdNotaNfeLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		/// <summary>
		/// This delete hook is empty, so deleting does nothing extra here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so callers get no business context from this entity.
				return null;
			}
		}
		#endregion
		
		#region EntityAdapters
		/// <summary>
		/// Related to EntityAdapters
		/// </summary>
		[DataMember(Name = "MidNotaNfeAux", EmitDefaultValue = true)]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_MidNotaNfeAux_MidNotaNfeLog", "IdNota", "IdNota", IsForeignKey = true)]
		public MidNotaNfeAux MidNotaNfeAux
		{
			get
			{
				return _MidNotaNfeAux;
			}
			set
			{
				// Only a different reference is stored and announced. Assigning the same instance
				// again raises nothing.
				if ((_MidNotaNfeAux != value))
				{
					_MidNotaNfeAux = value;
					RaisePropertyChanged("MidNotaNfeAux");
				}
			}
		}
		#endregion
		
		#region Visual State Rules
		/// <summary>
		/// Property CodStatusLogStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodStatusLogStateRule
		{
			get
			{
				return _CodStatusLogStateRule;
			}
			set
			{
				// Only a different rule reference raises PropertyChanged. The data-member changing
				// and changed events are not raised, so these rules are not tracked as entity
				// data.
				if (_CodStatusLogStateRule != value)
				{
					_CodStatusLogStateRule = value;
					RaisePropertyChanged("CodStatusLogStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property CodStatusNotaStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodStatusNotaStateRule
		{
			get
			{
				return _CodStatusNotaStateRule;
			}
			set
			{
				if (_CodStatusNotaStateRule != value)
				{
					_CodStatusNotaStateRule = value;
					RaisePropertyChanged("CodStatusNotaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DataEnvioEmailStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataEnvioEmailStateRule
		{
			get
			{
				return _DataEnvioEmailStateRule;
			}
			set
			{
				if (_DataEnvioEmailStateRule != value)
				{
					_DataEnvioEmailStateRule = value;
					RaisePropertyChanged("DataEnvioEmailStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DataEnvioMovStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataEnvioMovStateRule
		{
			get
			{
				return _DataEnvioMovStateRule;
			}
			set
			{
				if (_DataEnvioMovStateRule != value)
				{
					_DataEnvioMovStateRule = value;
					RaisePropertyChanged("DataEnvioMovStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DataLoteStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataLoteStateRule
		{
			get
			{
				return _DataLoteStateRule;
			}
			set
			{
				if (_DataLoteStateRule != value)
				{
					_DataLoteStateRule = value;
					RaisePropertyChanged("DataLoteStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DataRetornoEmailStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataRetornoEmailStateRule
		{
			get
			{
				return _DataRetornoEmailStateRule;
			}
			set
			{
				if (_DataRetornoEmailStateRule != value)
				{
					_DataRetornoEmailStateRule = value;
					RaisePropertyChanged("DataRetornoEmailStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DataRetornoMovStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataRetornoMovStateRule
		{
			get
			{
				return _DataRetornoMovStateRule;
			}
			set
			{
				if (_DataRetornoMovStateRule != value)
				{
					_DataRetornoMovStateRule = value;
					RaisePropertyChanged("DataRetornoMovStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DescrServicoStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrServicoStateRule
		{
			get
			{
				return _DescrServicoStateRule;
			}
			set
			{
				if (_DescrServicoStateRule != value)
				{
					_DescrServicoStateRule = value;
					RaisePropertyChanged("DescrServicoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DescrServicoTipoStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrServicoTipoStateRule
		{
			get
			{
				return _DescrServicoTipoStateRule;
			}
			set
			{
				if (_DescrServicoTipoStateRule != value)
				{
					_DescrServicoTipoStateRule = value;
					RaisePropertyChanged("DescrServicoTipoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DescrStatusLogStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrStatusLogStateRule
		{
			get
			{
				return _DescrStatusLogStateRule;
			}
			set
			{
				if (_DescrStatusLogStateRule != value)
				{
					_DescrStatusLogStateRule = value;
					RaisePropertyChanged("DescrStatusLogStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property DescrStatusNotaStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DescrStatusNotaStateRule
		{
			get
			{
				return _DescrStatusNotaStateRule;
			}
			set
			{
				if (_DescrStatusNotaStateRule != value)
				{
					_DescrStatusNotaStateRule = value;
					RaisePropertyChanged("DescrStatusNotaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property EmailStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule EmailStateRule
		{
			get
			{
				return _EmailStateRule;
			}
			set
			{
				if (_EmailStateRule != value)
				{
					_EmailStateRule = value;
					RaisePropertyChanged("EmailStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property IdNotaStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdNotaStateRule
		{
			get
			{
				return _IdNotaStateRule;
			}
			set
			{
				if (_IdNotaStateRule != value)
				{
					_IdNotaStateRule = value;
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property IdNotaCcStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdNotaCcStateRule
		{
			get
			{
				return _IdNotaCcStateRule;
			}
			set
			{
				if (_IdNotaCcStateRule != value)
				{
					_IdNotaCcStateRule = value;
					RaisePropertyChanged("IdNotaCcStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property IdNotaNfeLogStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdNotaNfeLogStateRule
		{
			get
			{
				return _IdNotaNfeLogStateRule;
			}
			set
			{
				if (_IdNotaNfeLogStateRule != value)
				{
					_IdNotaNfeLogStateRule = value;
					RaisePropertyChanged("IdNotaNfeLogStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property IdServicoDetalheStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdServicoDetalheStateRule
		{
			get
			{
				return _IdServicoDetalheStateRule;
			}
			set
			{
				if (_IdServicoDetalheStateRule != value)
				{
					_IdServicoDetalheStateRule = value;
					RaisePropertyChanged("IdServicoDetalheStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property IdServicoTipoStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdServicoTipoStateRule
		{
			get
			{
				return _IdServicoTipoStateRule;
			}
			set
			{
				if (_IdServicoTipoStateRule != value)
				{
					_IdServicoTipoStateRule = value;
					RaisePropertyChanged("IdServicoTipoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property LxGrupoServicoStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LxGrupoServicoStateRule
		{
			get
			{
				return _LxGrupoServicoStateRule;
			}
			set
			{
				if (_LxGrupoServicoStateRule != value)
				{
					_LxGrupoServicoStateRule = value;
					RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property NrReciboStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule NrReciboStateRule
		{
			get
			{
				return _NrReciboStateRule;
			}
			set
			{
				if (_NrReciboStateRule != value)
				{
					_NrReciboStateRule = value;
					RaisePropertyChanged("NrReciboStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property ObsStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return _ObsStateRule;
			}
			set
			{
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value;
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property QtdeEnvioStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule QtdeEnvioStateRule
		{
			get
			{
				return _QtdeEnvioStateRule;
			}
			set
			{
				if (_QtdeEnvioStateRule != value)
				{
					_QtdeEnvioStateRule = value;
					RaisePropertyChanged("QtdeEnvioStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property XmlLoteStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule XmlLoteStateRule
		{
			get
			{
				return _XmlLoteStateRule;
			}
			set
			{
				if (_XmlLoteStateRule != value)
				{
					_XmlLoteStateRule = value;
					RaisePropertyChanged("XmlLoteStateRule");
				}
			}
		}
		
		/// <summary>
		/// Property XmlRetornoStateRule related to VisualStateRules
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule XmlRetornoStateRule
		{
			get
			{
				return _XmlRetornoStateRule;
			}
			set
			{
				if (_XmlRetornoStateRule != value)
				{
					_XmlRetornoStateRule = value;
					RaisePropertyChanged("XmlRetornoStateRule");
				}
			}
		}
		#endregion
	}
}
