using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS
{
    #region MidNotaEntradaLog

    /// <summary>
    /// MidNotaEntradaLog
    /// </summary>
	[Serializable]
	[FunctionalPoint( // Web Point
		// -- Class definition (ClassDescription[]) --
		"ClassDescription[ ];DisplayName[MidNotaEntradaLog];"+ // ClassDescription: Default Label is class name; DisplayName: Default is EdmEntityName
		
		"SizeGridConfigurations[];" +	// Collection of Grid Sizing Setting to be used at BeltaroGrid

		"ReplicationKey[];"+ // Class that contains this method is going to be replicated. Applied to classes with update buffer control.
		"CompositionHierarchy[];"+ //ReplicationPath
		"IsOlap[false];"+ // Indicates if this entity is an OLAP data source
		"IsAggregationView[false];"+ // Indicates if this entity is used for aggregation queries

		"ForceAggregationPaging[false];"+ // Indicates that the paging must be done over an aggregation query

		"HasLocalResultEntityAdapters[false];" + // Indicates that this entity's AdapterModel needs Selecter and Aggregator local adapters to be configured in the AdapterSetItems.xml

		"LoadDetailsOnDemand[true];" + // Indica que este added não deve ser carregado automaticamente por ser um child view/added detail de um master view. Apenas quando setado para false o child view poderá ser carregado junto do master.

		"TemporaryKeyName[IdNotaEntradaLog];" + // Temporary Primary key necessary for Local Relation Behavior

		// -- Object Access Control Definitions --
		"ReadOnly[false];"+ // Indicates if this entity cannot be inserted or updated
		"Entities[MID_NOTA_ENTRADA_LOG:IdNotaEntradaLog|MID_SERVICO_DETALHE:IdServicoDetalhe];"+ // AliasMap

		"SubQueryInfo[Select 1 From MID_NOTA_ENTRADA_LOG as #Alias#  where #Alias#.MNOTA_ENTRADA.ID_NOTA == #ParentAlias#.ID_NOTA];"+ // This added can be filled with sub query instead of joins. No data is retreived by direct reference but only used in complex filters subqueries. (LikeInDatabaseQueryInfo[])
		
		"EdmEntityName[MID_NOTA_ENTRADA_LOG];"+ // O nome da entidade edm para auto-setagem dos IDataMaps
		"EdmParentEntityName[MID_NOTA_ENTRADA];"+ // O nome da entidade edm pai que é auto-setado

		"IsIQueryable[true]"+ // Indica que este added pode ser usado em .Include do DbContext()
		"")]
	[DataContract(IsReference = false, Name = "MidNotaEntradaLog")]
	[BeltaroPublicationView(IsUpdatable = false, EdmName="Beltaro.MID6601.EDM.MID6601", PrimaryKeys="MID_NOTA_ENTRADA_LOG.ID_NOTA_ENTRADA_LOG" )]
	public class MidNotaEntradaLog : Entity
	{
		#region Fields
		// Backing fields for the 22 data properties. Within this class each one is assigned only
		// inside its own property setter, so a stored value changes only after ValidateProperty
		// and the DataMemberChanging/DataMemberChanged pair. Writing a field directly would skip
		// both steps. The only other code that reads one of these fields is the
		// TemporaryIdNotaEntradaLog getter, which copies _IdNotaEntradaLog.
		private string _CodStatusLog;
		private string _CodStatusNota;
		// The five date fields are nullable, and null means no date. Their setters treat null to
		// date, date to null and date to a different date as changes, and each of these runs the
		// full validate-and-notify sequence.
		private DateTime? _DataEnvioEmail;
		private DateTime? _DataEnvioMov;
		private DateTime? _DataLote;
		private DateTime? _DataRetornoEmail;
		private DateTime? _DataRetornoMov;
		private string _DescrServico;
		private string _DescrServicoTipo;
		private string _DescrStatusLog;
		private string _DescrStatusNota;
		private string _EmailEnvio;
		// The integer ids are not nullable, so a new instance holds 0 in each of them until a
		// setter or OnAfterAdd writes a value. IdNota links to the parent MID_NOTA_ENTRADA row and
		// IdServicoDetalhe to MID_SERVICO_DETALHE; CreateMetaDataMaps marks both as foreign keys.
		private int _IdNota;
		private int _IdNotaEntradaLog;
		private int _IdServico;
		private int _IdServicoDetalhe;
		private int _IdServicoTipo;
		// A byte field, so the group value can only be 0 to 255. Its property names the
		// dmvLxGrupoServico domain, whose values GetLxGrupoServicoValues returns.
		private byte _LxGrupoServico;
		private string _NrRecibo;
		private int? _QtdeEnvio;
		private string _XmlLote;
		private string _XmlRetorno;
		// Holds the temporary key for the local relation that the class attribute names through
		// TemporaryKeyName. Neither validation nor change events cover it: the getter may fill it
		// from _IdNotaEntradaLog, and the setter writes it directly.
		private int _TemporaryIdNotaEntradaLog;
		// Parent reference, kept apart from _IdNota. Neither setter updates the other, so the
		// object reference and the id can drift apart if only one of them is assigned.
		private MidNotaEntrada _MidNotaEntrada;
		// One VisualStateRule per data property, each named after its property. Their properties
		// are marked XmlIgnore and IgnoreDataMember and do not appear in CreateMetaDataMaps, so
		// they carry no column value of the entity.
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
		private VisualStateRule _EmailEnvioStateRule;
		private VisualStateRule _IdNotaStateRule;
		private VisualStateRule _IdNotaEntradaLogStateRule;
		private VisualStateRule _IdServicoStateRule;
		private VisualStateRule _IdServicoDetalheStateRule;
		private VisualStateRule _IdServicoTipoStateRule;
		private VisualStateRule _LxGrupoServicoStateRule;
		private VisualStateRule _NrReciboStateRule;
		private VisualStateRule _QtdeEnvioStateRule;
		private VisualStateRule _XmlLoteStateRule;
		private VisualStateRule _XmlRetornoStateRule;
		#endregion Fields

		#region Properties

        /// <summary>
        /// Código de status do log, Cod sefaz (SERVICO_ENVIO_SEFAZ_PROTOCOLO)
        /// </summary>
        [XmlAttribute]
        [BeltaroStringLength(10)]
		[DisplayAttribute(Name="Status Sefaz", Description = "",Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.COD_STATUS" )]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.COD_STATUS]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "CodStatusLog", EmitDefaultValue = true)]
		public string CodStatusLog
		{
			get
			{
 				return _CodStatusLog;
			}
			set
			{
				// Strings compare by ordinal value here, so changing "a" to "A" counts as a
				// change. Assigning an equal string, or null over null, returns at once with no
				// validation and no events.
				if(_CodStatusLog != value)
				{
					// Validation sees the proposed value, not the stored one. With
					// BeltaroStringLength(10), an 11-character code is checked here before it
					// reaches the field.
					ValidateProperty("CodStatusLog", value);
					// Changing is raised while _CodStatusLog still holds the old value, and
					// Changed only after the new one is stored. A handler of the first event
					// therefore still reads the old value through the getter, and every data
					// property setter uses this same order.
					RaiseDataMemberChanging("CodStatusLog");
					_CodStatusLog = value;
					RaiseDataMemberChanged("CodStatusLog");
				}
			}
		}

        /// <summary>
        /// Código de status da Nota
        /// </summary>
        [XmlAttribute]
        [BeltaroStringLength(10)]
		[DisplayAttribute(Name="Status Nota", Description = "",Order=2, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.COD_STATUS_NOTA" )]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.COD_STATUS_NOTA]" ), RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "CodStatusNota", EmitDefaultValue = true)]
		public string CodStatusNota
		{
			get
			{
 				return _CodStatusNota;
			}
			set
			{
				// CodStatusNota and CodStatusLog write separate columns, COD_STATUS_NOTA and
				// COD_STATUS, though both hold a code of up to 10 characters. DescrStatusNota
				// names this property as its ConnectedField.
				if(_CodStatusNota != value)
				{
					ValidateProperty("CodStatusNota", value);
					RaiseDataMemberChanging("CodStatusNota");
					_CodStatusNota = value;
					RaiseDataMemberChanged("CodStatusNota");
				}
			}
		}

        /// <summary>
        /// Data de envio do email para retorno podendo ser null
        /// </summary>
        [XmlAttribute]
		[DisplayAttribute(Name="Data Envio", Description = "",Order=3, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.DATA_ENVIO_EMAIL" ), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_ENVIO_EMAIL]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "DataEnvioEmail", EmitDefaultValue = true)]
		public DateTime? DataEnvioEmail
		{
			get
			{
 				return _DataEnvioEmail;
			}
			set
			{
				// This is a lifted comparison on DateTime?: two nulls are equal, null and a date
				// differ, and two dates compare by ticks alone. For example, replacing 10:00 Local
				// with 10:00 Utc counts as no change, and the stored value keeps its old Kind.
				if(_DataEnvioEmail != value)
				{
					ValidateProperty("DataEnvioEmail", value);
					RaiseDataMemberChanging("DataEnvioEmail");
					_DataEnvioEmail = value;
					RaiseDataMemberChanged("DataEnvioEmail");
				}
			}
		}

        // Date mapped to DATA_ENVIO_MOV, a separate column from DATA_ENVIO_EMAIL. It is nullable
        // (IsNull[true]) and shown in a DateTimeTextBox with the short date format d.
        [XmlAttribute]
		[DisplayAttribute(Name="Data Envio", Description = "",Order=4, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.DATA_ENVIO_MOV" ), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_ENVIO_MOV]" ), RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "DataEnvioMov", EmitDefaultValue = true)]
		public DateTime? DataEnvioMov
		{
			get
			{
 				return _DataEnvioMov;
			}
			set
			{
				if(_DataEnvioMov != value)
				{
					ValidateProperty("DataEnvioMov", value);
					RaiseDataMemberChanging("DataEnvioMov");
					_DataEnvioMov = value;
					RaiseDataMemberChanged("DataEnvioMov");
				}
			}
		}

        // Date mapped to DATA_LOTE. CreateMetaDataMaps lists it second, after XmlLote; it is
        // nullable and edited with the short date format d.
        [XmlAttribute]
		[DisplayAttribute(Name="Data Lote", Description = "",Order=5, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.DATA_LOTE" ), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_LOTE]" ), RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "DataLote", EmitDefaultValue = true)]
		public DateTime? DataLote
		{
			get
			{
 				return _DataLote;
			}
			set
			{
				if(_DataLote != value)
				{
					ValidateProperty("DataLote", value);
					RaiseDataMemberChanging("DataLote");
					_DataLote = value;
					RaiseDataMemberChanged("DataLote");
				}
			}
		}

        /// <summary>
        /// Data de retorno da consulta de um lote, podendo ser null
        /// </summary>
        [XmlAttribute]
		[DisplayAttribute(Name="Data Retorno", Description = "",Order=6, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.DATA_RETORNO_EMAIL" ), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_RETORNO_EMAIL]" ), RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "DataRetornoEmail", EmitDefaultValue = true)]
		public DateTime? DataRetornoEmail
		{
			get
			{
 				return _DataRetornoEmail;
			}
			set
			{
				// The summary above matches the one on DataRetornoMov, but the two properties
				// write different columns: DATA_RETORNO_EMAIL here and DATA_RETORNO_MOV below,
				// each with its own metadata map.
				if(_DataRetornoEmail != value)
				{
					ValidateProperty("DataRetornoEmail", value);
					RaiseDataMemberChanging("DataRetornoEmail");
					_DataRetornoEmail = value;
					RaiseDataMemberChanged("DataRetornoEmail");
				}
			}
		}

        /// <summary>
        /// Data de retorno da consulta de um lote, podendo ser null
        /// </summary>
        [XmlAttribute]
		[DisplayAttribute(Name="Data Retorno", Description = "",Order=7, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.DATA_RETORNO_MOV" ), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_RETORNO_MOV]" ), RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "DataRetornoMov", EmitDefaultValue = true)]
		public DateTime? DataRetornoMov
		{
			get
			{
 				return _DataRetornoMov;
			}
			set
			{
				if(_DataRetornoMov != value)
				{
					ValidateProperty("DataRetornoMov", value);
					RaiseDataMemberChanging("DataRetornoMov");
					_DataRetornoMov = value;
					RaiseDataMemberChanged("DataRetornoMov");
				}
			}
		}

        // This value is read through the service detail relation (EdmKey path
        // MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO) and through the LookUpMservicoDetalheLog
        // lookup. It has no entry in CreateMetaDataMaps. The functional point marks it
        // non-editable and non-null, while BeltaroRequired still demands a value on validation.
        [XmlAttribute]
        [BeltaroStringLength(90)]
		[DisplayAttribute(Name="Descrição Serviço", Description = "",Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrServico#false#::LookUpMservicoDetalheLog##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey="MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO" ), FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DescrServico", EmitDefaultValue = true)]
		public string DescrServico
		{
			get
			{
 				return _DescrServico;
			}
			set
			{
				if(_DescrServico != value)
				{
					ValidateProperty("DescrServico", value);
					RaiseDataMemberChanging("DescrServico");
					_DescrServico = value;
					RaiseDataMemberChanged("DescrServico");
				}
			}
		}

        // Service type description, read through MSERVICO_DETALHE.MSERVICO_TIPO. Its LookUpInfo
        // names the same LookUpMservicoDetalheLog lookup as DescrServico and IdServicoDetalhe. Its
        // functional point sets IsEditable[false] and IsNull[false], it is required on validation,
        // and CreateMetaDataMaps gives it no column.
        [XmlAttribute]
        [BeltaroStringLength(90)]
		[DisplayAttribute(Name="Tipo de Serviço", Description = "",Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrServicoTipo#false#::LookUpMservicoDetalheLog##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey="MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO" ), RoundtripOriginal]
		[EditableAttribute(true)]
		[FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "DescrServicoTipo", EmitDefaultValue = true)]
		public string DescrServicoTipo
		{
			get
			{
 				return _DescrServicoTipo;
			}
			set
			{
				// Assigning a description here leaves IdServicoTipo and the other relation-read
				// values as they were. Each of those five properties has its own setter, and none
				// of them calls another.
				if(_DescrServicoTipo != value)
				{
					ValidateProperty("DescrServicoTipo", value);
					RaiseDataMemberChanging("DescrServicoTipo");
					_DescrServicoTipo = value;
					RaiseDataMemberChanged("DescrServicoTipo");
				}
			}
		}

        /// <summary>
        /// descrição da situação da nota no sefaz
        /// </summary>
		[DisplayAttribute(Name="Descr Status", Description = "",Order=8, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.DESCR_STATUS" ), FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusLog];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DESCR_STATUS]" )]
		[EditableAttribute(true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[BeltaroStringLength(250)]
		[DataMember(Name = "DescrStatusLog", EmitDefaultValue = true)]
		public string DescrStatusLog
		{
			get
			{
 				return _DescrStatusLog;
			}
			set
			{
				// The property name differs from its column: DescrStatusLog is stored in
				// DESCR_STATUS, just as CodStatusLog is stored in COD_STATUS. A rename therefore
				// has to keep the EdmKey, FilterDataKey and CreateMetaDataMaps entry in step.
				if(_DescrStatusLog != value)
				{
					ValidateProperty("DescrStatusLog", value);
					RaiseDataMemberChanging("DescrStatusLog");
					_DescrStatusLog = value;
					RaiseDataMemberChanged("DescrStatusLog");
				}
			}
		}

        /// <summary>
        /// Descrição da Nota
        /// </summary>
		[DisplayAttribute(Name="Descr Status Nota", Description = "",Order=9, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.DESCR_STATUS_NOTA" ), FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusNota];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DESCR_STATUS_NOTA]" ), RoundtripOriginal]
		[EditableAttribute(true)]
		[XmlAttribute]
		[BeltaroStringLength(250)]
		[DataMember(Name = "DescrStatusNota", EmitDefaultValue = true)]
		public string DescrStatusNota
		{
			get
			{
 				return _DescrStatusNota;
			}
			set
			{
				// Holds up to 250 characters (BeltaroStringLength(250) and Precision[250:0]). Its
				// functional point links it to CodStatusNota through ConnectedField, the same way
				// DescrStatusLog links to CodStatusLog.
				if(_DescrStatusNota != value)
				{
					ValidateProperty("DescrStatusNota", value);
					RaiseDataMemberChanging("DescrStatusNota");
					_DescrStatusNota = value;
					RaiseDataMemberChanged("DescrStatusNota");
				}
			}
		}

        // Text of up to 1000 characters in EMAIL_ENVIO, edited in an EditBox rather than a
        // TextBox. It is nullable, and BeltaroStringLength(1000) is the only constraint attribute
        // on it.
        [XmlAttribute]
        [BeltaroStringLength(1000)]
		[DisplayAttribute(Name="Email Envio", Description = "",Order=10, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.EMAIL_ENVIO" ), FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.EMAIL_ENVIO]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "EmailEnvio", EmitDefaultValue = true)]
		public string EmailEnvio
		{
			get
			{
 				return _EmailEnvio;
			}
			set
			{
				if(_EmailEnvio != value)
				{
					ValidateProperty("EmailEnvio", value);
					RaiseDataMemberChanging("EmailEnvio");
					_EmailEnvio = value;
					RaiseDataMemberChanged("EmailEnvio");
				}
			}
		}

        // Foreign key to the parent MID_NOTA_ENTRADA row, named in four places. Its EdmKey runs
        // through the MNOTA_ENTRADA relation, CreateMetaDataMaps maps it with IsFK, the
        // Association on MidNotaEntrada joins on it, and the class SubQueryInfo compares
        // MNOTA_ENTRADA.ID_NOTA to the parent's ID_NOTA. Changing the key name touches all four.
        [XmlAttribute]
		[DisplayAttribute(Name="Id Nota", Description = "",Order=12, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.MNOTA_ENTRADA.ID_NOTA" ), FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MNOTA_ENTRADA.ID_NOTA]" )]
		[EditableAttribute(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
		public int IdNota
		{
			get
			{
 				return _IdNota;
			}
			set
			{
				// The field is an int, so an unset parent link is 0. ValidateProperty and
				// BeltaroRequired receive 0, not null, for a row that was never linked.
				if(_IdNota != value)
				{
					ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}

        // Primary key in several places: it carries [Key], it is the single entry in the view's
        // PrimaryKeys, it is the only IsKey map in CreateMetaDataMaps, and it is the class's
        // TemporaryKeyName. Its functional point sets IsAutomaticSequency[true], and in this class
        // OnAfterAdd is the code that assigns it.
        [XmlAttribute]
		[DisplayAttribute(Name="Id Nota Entrada Log", Description = "",Order=11, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.ID_NOTA_ENTRADA_LOG" ), RoundtripOriginal]
		[Key]
		[EditableAttribute(true)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.ID_NOTA_ENTRADA_LOG]" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdNotaEntradaLog", EmitDefaultValue = true)]
		public int IdNotaEntradaLog
		{
			get
			{
 				return _IdNotaEntradaLog;
			}
			set
			{
				// TemporaryIdNotaEntradaLog is not refreshed here. If the temporary key already
				// holds 10 and counts as non-empty, setting this key to 20 leaves
				// TemporaryIdNotaEntradaLog returning 10.
				if(_IdNotaEntradaLog != value)
				{
					ValidateProperty("IdNotaEntradaLog", value);
					RaiseDataMemberChanging("IdNotaEntradaLog");
					_IdNotaEntradaLog = value;
					RaiseDataMemberChanged("IdNotaEntradaLog");
				}
			}
		}

        // Service id, read through MSERVICO_DETALHE.MSERVICO. It is shown as a LookUpTextBox with
        // IsEditable[false] and is required on validation. CreateMetaDataMaps gives it no column,
        // so only its relation path ties it to stored data.
        [XmlAttribute]
		[DisplayAttribute(Name="Id Servico", Description = "",Order=6, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServico#true#::LookUpMservicoDetalheLog##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey="MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO.ID_SERVICO" ), FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO.ID_SERVICO]" ), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, Name = "IdServico", EmitDefaultValue = true)]
		public int IdServico
		{
			get
			{
 				return _IdServico;
			}
			set
			{
				if(_IdServico != value)
				{
					ValidateProperty("IdServico", value);
					RaiseDataMemberChanging("IdServico");
					_IdServico = value;
					RaiseDataMemberChanged("IdServico");
				}
			}
		}

        // The only lookup property whose functional point sets IsEditable[true]. It uses a
        // LookUpTextBox on LookUpMservicoDetalheLog, is mapped as a foreign key to
        // MID_SERVICO_DETALHE and appears in the class alias map. IdServico, IdServicoTipo,
        // LxGrupoServico and both descriptions read through the same MSERVICO_DETALHE relation.
        [XmlAttribute]
		[DisplayAttribute(Name="Id. Servico Detalhe", Description = "",Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServicoDetalhe#true#::LookUpMservicoDetalheLog##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey="MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE" ), FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
		public int IdServicoDetalhe
		{
			get
			{
 				return _IdServicoDetalhe;
			}
			set
			{
				if(_IdServicoDetalhe != value)
				{
					// Changing the detail id does not clear or reload the five related values.
					// They keep whatever they held until each is assigned.
					ValidateProperty("IdServicoDetalhe", value);
					RaiseDataMemberChanging("IdServicoDetalhe");
					_IdServicoDetalhe = value;
					RaiseDataMemberChanged("IdServicoDetalhe");
				}
			}
		}

        // Service type id, read through MSERVICO_DETALHE.MSERVICO_TIPO, the same path as
        // DescrServicoTipo and LxGrupoServico. Its functional point marks it non-editable, and it
        // has no metadata map.
        [XmlAttribute]
		[DisplayAttribute(Name="Id Servico Tipo", Description = "",Order=2, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdServicoTipo#false#::LookUpMservicoDetalheLog##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey="MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO" ), FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]" )]
		[EditableAttribute(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, Name = "IdServicoTipo", EmitDefaultValue = true)]
		public int IdServicoTipo
		{
			get
			{
 				return _IdServicoTipo;
			}
			set
			{
				if(_IdServicoTipo != value)
				{
					ValidateProperty("IdServicoTipo", value);
					RaiseDataMemberChanging("IdServicoTipo");
					_IdServicoTipo = value;
					RaiseDataMemberChanged("IdServicoTipo");
				}
			}
		}

        /// <summary>
        /// Identificador do grupo de servico
        /// </summary>
        [XmlAttribute]
		[DisplayAttribute(Name="Grupo Serviço", Description = "",Order=3, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMservicoDetalheLog##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaEntradaDS#IQueryable", EdmKey="MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO" ), FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[DataMember(IsRequired = true, Name = "LxGrupoServico", EmitDefaultValue = true)]
		public byte LxGrupoServico
		{
			get
			{
 				return _LxGrupoServico;
			}
			set
			{
				// This is the only property whose BeltaroRequired sets ForceAlways = true. Since
				// it is a byte, the unset value is 0. The ComboBox named in its functional point
				// is tied by DomainName to dmvLxGrupoServico, the domain GetLxGrupoServicoValues
				// reads.
				if(_LxGrupoServico != value)
				{
					ValidateProperty("LxGrupoServico", value);
					RaiseDataMemberChanging("LxGrupoServico");
					_LxGrupoServico = value;
					RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}

        /// <summary>
        /// Número de recibo da transmissao do arq. de envio Cod sefaz (SERVICO_ENVIO_SEFAZ_PROTOCOLO)
        /// </summary>
        [XmlAttribute]
        [BeltaroStringLength(25)]
		[DisplayAttribute(Name="Nr. Recibo", Description = "",Order=14, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.NR_RECIBO" ), FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.NR_RECIBO]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "NrRecibo", EmitDefaultValue = true)]
		public string NrRecibo
		{
			get
			{
 				return _NrRecibo;
			}
			set
			{
				// Receipt number of up to 25 characters in NR_RECIBO. It is nullable and has no
				// required attribute, so clearing it to null is accepted by the guard like any
				// other change.
				if(_NrRecibo != value)
				{
					ValidateProperty("NrRecibo", value);
					RaiseDataMemberChanging("NrRecibo");
					_NrRecibo = value;
					RaiseDataMemberChanged("NrRecibo");
				}
			}
		}

        // Count in QTDE_ENVIO with Precision[12:0]. Because the type is int?, the column can hold
        // null as well as numbers.
        [XmlAttribute]
		[DisplayAttribute(Name="Quantidade de Envios", Description = "",Order=15, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.QTDE_ENVIO" ), FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.QTDE_ENVIO]" )]
		[RoundtripOriginal]
		[EditableAttribute(true)]
		[DataMember(Name = "QtdeEnvio", EmitDefaultValue = true)]
		public int? QtdeEnvio
		{
			get
			{
 				return _QtdeEnvio;
			}
			set
			{
				// Null and 0 are distinct here. If the property holds null and 0 is set,
				// validation and both events run; if it holds 0 and 0 is set again, nothing
				// happens.
				if(_QtdeEnvio != value)
				{
					ValidateProperty("QtdeEnvio", value);
					RaiseDataMemberChanging("QtdeEnvio");
					_QtdeEnvio = value;
					RaiseDataMemberChanged("QtdeEnvio");
				}
			}
		}

        /// <summary>
        /// Xml enviado pelo sefaz (DADO_RECEBIMENTO_XML)
        /// </summary>
        [XmlAttribute]
		[DisplayAttribute(Name="Xml Lote", Description = "",Order=16, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.XML_LOTE" ), FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.XML_LOTE]" )]
		[EditableAttribute(true)]
		[RoundtripOriginal]
		[DataMember(Name = "XmlLote", EmitDefaultValue = true)]
		public string XmlLote
		{
			get
			{
 				return _XmlLote;
			}
			set
			{
				// The property has no BeltaroStringLength and its functional point gives
				// Precision[0:0], so nothing here sets a length rule for the XML text. The guard
				// compares the whole text, so each assignment of a long document is scanned in
				// full before any event.
				if(_XmlLote != value)
				{
					ValidateProperty("XmlLote", value);
					RaiseDataMemberChanging("XmlLote");
					_XmlLote = value;
					RaiseDataMemberChanged("XmlLote");
				}
			}
		}

        /// <summary>
        /// Xml de retorno do sefaz, podendo ser null
        /// </summary>
		[DisplayAttribute(Name="Xml Retorno", Description = "",Order=17, AutoGenerateField=true, GroupName="")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_ENTRADA_LOG.XML_RETORNO" ), FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.XML_RETORNO]" )]
		[EditableAttribute(true)]
		[XmlAttribute]
		[RoundtripOriginal]
		[DataMember(Name = "XmlRetorno", EmitDefaultValue = true)]
		public string XmlRetorno
		{
			get
			{
 				return _XmlRetorno;
			}
			set
			{
				// Works like XmlLote: nullable text in XML_RETORNO with no length attribute,
				// edited in an EditBox and compared in full on each set.
				if(_XmlRetorno != value)
				{
					ValidateProperty("XmlRetorno", value);
					RaiseDataMemberChanging("XmlRetorno");
					_XmlRetorno = value;
					RaiseDataMemberChanged("XmlRetorno");
				}
			}
		}

		/// <summary>
		/// Temporary Primary key necessary for Local Relation Behavior
		/// </summary>		
		[DisplayAttribute(Name = "Id Nota Entrada Log (Tmp)", Description = "Temporary Key", Order = 11, AutoGenerateField = false, GroupName = "")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		public int TemporaryIdNotaEntradaLog
		{
			get
			{
				// When the stored temporary key counts as empty under IsNullOrEmpty, this read
				// copies the current IdNotaEntradaLog into it, and later reads keep that copy.
				// Reading the property before OnAfterAdd runs can therefore fix the temporary key
				// to whatever id is current at that moment.
				if (_TemporaryIdNotaEntradaLog.IsNullOrEmpty())
				{
					_TemporaryIdNotaEntradaLog = _IdNotaEntradaLog;
				}

				return _TemporaryIdNotaEntradaLog;
			}
			set
			{
				// Unlike the data properties, the value is stored without ValidateProperty or any
				// change event. It is serialized under the data member name
				// EntityKeyLocalRelation, and AutoGenerateField=false keeps it off generated
				// forms.
				if (_TemporaryIdNotaEntradaLog != value)
				{
					_TemporaryIdNotaEntradaLog = value;
				}
			}
		}

		// Parent note reference. It is sent as data member MidNotaEntrada and marked [Include],
		// while XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization. The
		// Association pairs this entity's IdNota with the parent's IdNota.
		[DataMember(Name="MidNotaEntrada", EmitDefaultValue = true)]
		[SoapIgnore]
		[Include]
		[XmlAttribute]
		[XmlIgnore]
		[DisplayAttribute(AutoGenerateField=false)]
		[Association( "FK_MidNotaEntrada_MidNotaEntradaLog", "IdNota", "IdNota", IsForeignKey = true )]
		public MidNotaEntrada MidNotaEntrada
		{
			get
			{
				return this._MidNotaEntrada;
			}
			set
			{
				// Reference comparison: assigning the same object does nothing, while a different
				// object with identical data counts as a change. The setter does not validate or
				// raise the data member events, and it leaves IdNota untouched.
				if (!ReferenceEquals(this._MidNotaEntrada, value))
				{
					this._MidNotaEntrada = value;
					RaisePropertyChanged("MidNotaEntrada");
				}
			}
		}
		#endregion Properties

		#region Extensibility Method Definitions

		// Finds or creates the entry for MID6601.MID_NOTA_ENTRADA_LOG in the list the base class
		// builds, appends the property maps, and returns that list. Each call appends to the
		// entry's PropertiesMap, and nothing here checks whether a map with the same Source is
		// already present.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metaMaps = base.CreateMetaDataMaps();

			// Looks up the entry by qualified set name. FirstOrDefault yields null when the base
			// list has no such entry, and if several match only the first receives the maps below.
			EdmEntityMetaData edmEntityMetaDataMap = metaMaps.Where(e => e.QualifiedEntitySetName == @"MID6601.MID_NOTA_ENTRADA_LOG").FirstOrDefault();

			if( edmEntityMetaDataMap==null )
			{
			  // The new entry has CheckExistence set to false and uses the generated
			  // MID_NOTA_ENTRADA_LOG type as its EDM type. It is added to the list before any
			  // property map, so the maps below always end up in the returned list.
			  edmEntityMetaDataMap = new EdmEntityMetaData(){
				 CheckExistence = false,
				 EdmEntityType = typeof( Beltaro.MID6601.EDM.MID_NOTA_ENTRADA_LOG),
				 QualifiedEntitySetName= @"MID6601.MID_NOTA_ENTRADA_LOG"
			  };
			  metaMaps.Add( edmEntityMetaDataMap );
			}

			// A plain column map: Source is the property name, Target the column, IsKey and IsFK
			// are false, and both QualifiedEntitySetName and RelationPropertyName point at this
			// table.
			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "XmlLote", Target = "XML_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DataLote", Target = "DATA_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "NrRecibo", Target = "NR_RECIBO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			// This entry and the DescrStatusLog entry map to columns that do not follow the
			// property name (COD_STATUS, DESCR_STATUS). The other plain maps turn the property
			// name into upper snake case, as XmlLote becomes XML_LOTE.
			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "CodStatusLog", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "QtdeEnvio", Target = "QTDE_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "EmailEnvio", Target = "EMAIL_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "XmlRetorno", Target = "XML_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DescrStatusLog", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DataEnvioMov", Target = "DATA_ENVIO_MOV", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "CodStatusNota", Target = "COD_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DataEnvioEmail", Target = "DATA_ENVIO_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DataRetornoMov", Target = "DATA_RETORNO_MOV", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DescrStatusNota", Target = "DESCR_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "DataRetornoEmail", Target = "DATA_RETORNO_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

			// The only map with IsKey true. TargetKeyName is left empty, as it is on both foreign
			// key maps.
			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap(){Source = "IdNotaEntradaLog", Target = "ID_NOTA_ENTRADA_LOG", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName="MID_NOTA_ENTRADA_LOG"}  );

            
			// Foreign key map. Unlike the plain maps, QualifiedEntitySetName names the parent set
			// MID6601.MID_NOTA_ENTRADA and RelationPropertyName the MNOTA_ENTRADA relation, so
			// this map is described against the parent rather than this table.
			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap{Source = "IdNota", Target = "ID_NOTA", TargetKeyName = @"", IsKey = false, IsFK = true, QualifiedEntitySetName = @"MID6601.MID_NOTA_ENTRADA", RelationPropertyName= @"MNOTA_ENTRADA"});

			// The second foreign key, described the same way against MID6601.MID_SERVICO_DETALHE
			// and the MSERVICO_DETALHE relation. The five relation-read properties use that same
			// relation in their EdmKey paths.
			edmEntityMetaDataMap.PropertiesMap.Add( new EdmEntityPropertydMap{Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", TargetKeyName = @"", IsKey = false, IsFK = true, QualifiedEntitySetName = @"MID6601.MID_SERVICO_DETALHE", RelationPropertyName= @"MSERVICO_DETALHE"});
            
			// Returns the base list itself, which now holds this entity's entry and all seventeen
			// maps added above.
			return metaMaps;
		}

		/// <summary>
		/// Método de negócio que será chamado após qualquer evento de adição da entidade no contexto da aplicação.
		/// </summary>
		public void OnAfterAdd()
		{
			// Builds the key from the first four bytes of a new GUID, read as an Int32, and makes
			// it non-negative by masking off the sign bit. For example, bytes FE FF FF FF are read
			// as -2 on a little-endian machine, and the key becomes 2147483646. Setting the key
			// through the property runs validation and raises the member change events.
			IdNotaEntradaLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;

		}

        /// <summary>
        /// Método de negócio que será chamado antes da deleção da entidade no contexto da aplicação.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion Extensibility Method Definitions

		#region Methods
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		// Holds the VisualStateRule for CodStatusLog and stays out of XML and data-contract
		// output. On a change the setter raises RaisePropertyChanged with its own name rather than
		// the data member events, and it does not validate. Assigning a rule equal to the current
		// one raises nothing.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule CodStatusLogStateRule
		{
			get
			{
				return _CodStatusLogStateRule;
			}
			set
			{
				if (_CodStatusLogStateRule != value)
				{
					_CodStatusLogStateRule = value;
					RaisePropertyChanged("CodStatusLogStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		// The five date properties each have a rule property like this one. The rule is stored and
		// raised on its own and is not tied in code to whether the date is null.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		// Rule for DescrServico, whose functional point sets IsEditable[false]. Nothing here
		// derives the rule from that flag; the rule changes only when something assigns it.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule EmailEnvioStateRule
		{
			get
			{
				return _EmailEnvioStateRule;
			}
			set
			{
				if (_EmailEnvioStateRule != value)
				{
					_EmailEnvioStateRule = value;
					RaisePropertyChanged("EmailEnvioStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		// Rule for the primary key IdNotaEntradaLog. Assigning a rule leaves the key, the
		// temporary key and OnAfterAdd unaffected.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule IdNotaEntradaLogStateRule
		{
			get
			{
				return _IdNotaEntradaLogStateRule;
			}
			set
			{
				if (_IdNotaEntradaLogStateRule != value)
				{
					_IdNotaEntradaLogStateRule = value;
					RaisePropertyChanged("IdNotaEntradaLogStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule IdServicoStateRule
		{
			get
			{
				return _IdServicoStateRule;
			}
			set
			{
				if (_IdServicoStateRule != value)
				{
					_IdServicoStateRule = value;
					RaisePropertyChanged("IdServicoStateRule");
				}
			}
		}

		// Rule for IdServicoDetalhe, the one editable lookup field. Setting it does not change the
		// rules of the values read through the same relation.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		// Rule for LxGrupoServico. It is independent of the domain values that
		// GetLxGrupoServicoValues returns.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		// Delegates to the dmvLxGrupoServico domain that LxGrupoServico names in its functional
		// point. The dictionary comes straight from that domain's GetValues, with no filtering or
		// copying here.
		public Dictionary<string, string> GetLxGrupoServicoValues()
		{
			return dmvLxGrupoServico.GetValues();
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		// Rule for XmlLote. As with every rule property, it is excluded from serialization, so a
		// receiver of the entity starts with whatever rule its own code assigns.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		// Rule for XmlRetorno, the last rule property. It follows the same
		// guard-then-RaisePropertyChanged pattern as every other rule property.
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		#endregion Methods

	}  
     #endregion MidNotaEntradaLog
}//end of namespace Beltaro.MID6601.BO.MidNotaEntradaDS
