/*
 * Holds one row of the MID_NOTA_NFE_LOG table as an editable, serializable entity. The row's own
 * columns sit beside values that the EdmKey paths read through the linked MID_NOTA_NFE,
 * MID_NOTA_CC and MID_SERVICO_DETALHE rows. Every data property setter works the same way: it
 * compares the new value with the old one, validates it, raises a changing event, stores it and
 * raises a changed event, and it does nothing when the value is unchanged. CreateMetaDataMaps
 * extends the base class's metadata list with the property-to-column pairs used to sync this
 * entity with the EDM type MID_NOTA_NFE_LOG. OnAfterAdd gives a new row a provisional key, and
 * TemporaryIdNotaNfeLog falls back to that key. A set of per-field VisualStateRule properties
 * holds display rules; these are kept out of serialization and raise plain property-change
 * notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidNotaNfeLogDS
{
    #region Entidade: MidNotaNfeLog - Classe

    /// <summary>
    /// The class-level attributes bind this type to its tables. Entities names the four tables this
    /// view touches, each paired with the property that holds its key. TemporaryKeyName points at
    /// the IdNotaNfeLog family, which TemporaryIdNotaNfeLog serves. PrimaryKeys names
    /// MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG, which matches the [Key] attribute on IdNotaNfeLog. Because
    /// DataContract sets IsReference to false, the contract serializer writes each reference to
    /// this entity as its own full copy and does not share an object id.
    /// </summary>
    [Serializable()]
	[FunctionalPoint("ClassDescription[ ]", "DisplayName[]", "SizeGridConfigurations[]", "ReplicationKey[]", "CompositionHierarchy[MidNotaNfeLog]", "IsOlap[false]", "IsAggregationView[false]", "ForceAggregationPaging[false]", "HasLocalResultEntityAdapters[false]", "LoadDetailsOnDemand[true]", "TemporaryKeyName[IdNotaNfeLog]", "ReadOnly[false]", "Entities[MID_NOTA_NFE_LOG:IdNotaNfeLog|MID_NOTA_NFE:IdNota|MID_NOTA_CC:IdNotaCc|MID_SERVICO_DETALHE:IdServicoDetalhe]", "SubQueryInfo[]", "EdmEntityName[MID_NOTA_NFE_LOG]", "EdmParentEntityName[]", "IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601", PrimaryKeys = "MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG")]
	[DataContract(IsReference = false, Name = "MidNotaNfeLog")]
	public class MidNotaNfeLog : Entity
    {
    	#region Propriedades
		
		/// <summary>
		/// Attributes on these properties give the column key, the display and the length limits.
		/// The BeltaroStringLength values (10, 90, 250, 1000, 3500, 25, 5) must match the database
		/// column sizes.
		/// </summary>
		[Editable(true)]
		
		[Display(Name = "Cod Status", GroupName = "", Order = 1, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[10:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[TextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.COD_STATUS]")]
		[BeltaroStringLength(10)]
		
		[XmlAttribute]
		[RoundtripOriginal()]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.COD_STATUS", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(EmitDefaultValue = true, Name = "CodStatus")]public string CodStatus
			{
			// Returns the stored field as is: null until a value has been set or loaded.
			get
			{
				return _CodStatus;
			} 
			// Setter pattern used by every data property in this class: do nothing on an equal
			// value; otherwise validate, announce the coming change, store, then announce the
			// finished change.
			set
			{
				// String != in C# compares text, not references. Assigning the same text again
				// therefore skips validation and raises no events, so the entity is not marked as
				// changed by a no-op assignment.
				if (_CodStatus != value)
				{
   					// Validation runs on the incoming value while the field still holds the old
   					// one. It must stay ahead of the assignment so that a rejected value is
   					// checked before the field is overwritten.
   					ValidateProperty("CodStatus", value);
					// The changing notification goes out before the store, so listeners can still
					// read the old value; the changed notification after the store sees the new
					// one. Swapping the two would give both notifications the same value.
					RaiseDataMemberChanging("CodStatus");
					_CodStatus = value;
					RaiseDataMemberChanged("CodStatus");
				}
			} 
			}
		/// <summary>
		/// Backing field that only this property's setter writes, so every write passes through
		/// validation and change tracking.
		/// </summary>
		private string _CodStatus;
		
		/// <summary>
		/// Same setter pattern and the same length limit of 10 as CodStatus. This value maps to its
		/// own column, COD_STATUS_NOTA, in CreateMetaDataMaps.
		/// </summary>
		[Editable(true)]
		
		[Display(Name = "Cod Status Nota", GroupName = "", Order = 2, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[10:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[TextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.COD_STATUS_NOTA]")]
		[BeltaroStringLength(10)]
		
		[XmlAttribute]
		[RoundtripOriginal()]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.COD_STATUS_NOTA", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(EmitDefaultValue = true, Name = "CodStatusNota")]public string CodStatusNota
			{
			// Plain read of the backing field, with no lazy loading or fallback.
			get
			{
				return _CodStatusNota;
			} 
			set
			{
				// Unchanged text returns early, so repeated binding updates with the same value
				// cause no change events.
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
		/// Starts as null, which the attributes allow because IsNull is true for this column.
		/// </summary>
		private string _CodStatusNota;
		
		/// <summary>
		/// The EdmKey path MID_NOTA_NFE_LOG.MNOTA_CC.CORRECAO and the LookUpMnotaCc entry mean this
		/// text is read through the linked MID_NOTA_CC row, not from a column of this table. It has
		/// no entry in CreateMetaDataMaps, so it is not synced back as a MID_NOTA_NFE_LOG column.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MNOTA_CC.CORRECAO", IsSuggestion = false, LookUpInfo = "System.String#Correcao#false#::LookUpMnotaCc##false#false#MNOTA_CC#MID_NOTA_CC#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		[DataMember(EmitDefaultValue = true, Name = "Correcao")]
		[Display(Name = "Correcao", GroupName = "", Order = 1, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[1000:0]", "IsEditable[false]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[EditBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MNOTA_CC.CORRECAO]")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(1000)]
		public string Correcao
		{
			// Returns whatever was last loaded from the MID_NOTA_CC lookup or set directly. When
			// IdNotaCc is null, no linked row feeds it.
			get
			{
				return _Correcao;
			} 
			set
			{
				// The same equality guard as the table's own columns, even though this value comes
				// from a lookup.
				if (_Correcao != value)
				{
   					ValidateProperty("Correcao", value);
					RaiseDataMemberChanging("Correcao");
					_Correcao = value;
					RaiseDataMemberChanged("Correcao");
				}
			} 
		}
		/// <summary>
		/// Holds up to 1000 characters per the BeltaroStringLength attribute.
		/// </summary>
		private string _Correcao;
		
		/// <summary>
		/// A nullable date stored in DATA_ENVIO_EMAIL. DataFormatString[d] asks for the short date
		/// pattern when it is displayed, but the time part is still kept in the value.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DataEnvioEmail")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.DATA_ENVIO_EMAIL", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Envio Email", GroupName = "", Order = 3, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[10:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[d]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[DateTimeTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.DATA_ENVIO_EMAIL]")]
		[RoundtripOriginal()]
		public System.DateTime? DataEnvioEmail
		{
			// Returns null while no send date has been recorded.
			get
			{
				return _DataEnvioEmail;
			} 
			set
			{
				// Lifted != on Nullable<DateTime>: null against null counts as equal and null
				// against a date counts as different. Clearing an already empty date therefore
				// raises nothing, while clearing a set date goes through the full pattern.
				if ((_DataEnvioEmail != value))
				{
   					ValidateProperty("DataEnvioEmail", value);
					RaiseDataMemberChanging("DataEnvioEmail");
					_DataEnvioEmail = value;
					RaiseDataMemberChanged("DataEnvioEmail");
				}
			} 
		}
		/// <summary>
		/// Declared with the long form Nullable&lt;DateTime&gt;; it is the same type as the
		/// DateTime? of the property.
		/// </summary>
		private System.Nullable<System.DateTime> _DataEnvioEmail;
		
		/// <summary>
		/// Nullable date mapped to DATA_ENVIO_MOV. It follows the same guard and event order as
		/// DataEnvioEmail.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.DATA_ENVIO_MOV", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Data Envio Mov", GroupName = "", Order = 4, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[10:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[d]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[DateTimeTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.DATA_ENVIO_MOV]")]
		[Editable(true)]
		[DataMember(EmitDefaultValue = true, Name = "DataEnvioMov")]
		[XmlAttribute]
		[RoundtripOriginal()]
		public System.DateTime? DataEnvioMov
		{
			get
			{
				return _DataEnvioMov;
			} 
			// A value that differs only in its time of day still counts as a change, because the
			// comparison covers the whole DateTime, not just the date that is shown.
			set
			{
				if ((_DataEnvioMov != value))
				{
   					ValidateProperty("DataEnvioMov", value);
					RaiseDataMemberChanging("DataEnvioMov");
					_DataEnvioMov = value;
					RaiseDataMemberChanged("DataEnvioMov");
				}
			} 
		}
		/// <summary>
		/// Null when no date has been set.
		/// </summary>
		private System.Nullable<System.DateTime> _DataEnvioMov;
		
		/// <summary>
		/// Nullable date mapped to DATA_LOTE; it appears next to XmlLote in CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint("Precision[10:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[d]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[DateTimeTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.DATA_LOTE]")]
		[DataMember(EmitDefaultValue = true, Name = "DataLote")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.DATA_LOTE", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[Display(Name = "Data Lote", GroupName = "", Order = 5, Description = "", AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		public System.DateTime? DataLote
		{
			get
			{
				return _DataLote;
			} 
			set
			{
				// Nullable comparison, as in the other date setters; a null-to-null assignment is
				// skipped.
				if ((_DataLote != value))
				{
   					ValidateProperty("DataLote", value);
					RaiseDataMemberChanging("DataLote");
					_DataLote = value;
					RaiseDataMemberChanged("DataLote");
				}
			} 
		}
		/// <summary>
		/// Default null.
		/// </summary>
		private System.Nullable<System.DateTime> _DataLote;
		
		/// <summary>
		/// Nullable date mapped to DATA_RETORNO_EMAIL, displayed in the short date format.
		/// </summary>
		[FunctionalPoint("Precision[10:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[d]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[DateTimeTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.DATA_RETORNO_EMAIL]")]
		[DataMember(EmitDefaultValue = true, Name = "DataRetornoEmail")]
		[Display(Name = "Data Retorno Email", GroupName = "", Order = 6, Description = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.DATA_RETORNO_EMAIL", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		public System.DateTime? DataRetornoEmail
		{
			get
			{
				return _DataRetornoEmail;
			} 
			set
			{
				// A change from a date to null and from null to a date both count as different, so
				// either one raises both events.
				if ((_DataRetornoEmail != value))
				{
   					ValidateProperty("DataRetornoEmail", value);
					RaiseDataMemberChanging("DataRetornoEmail");
					_DataRetornoEmail = value;
					RaiseDataMemberChanged("DataRetornoEmail");
				}
			} 
		}
		/// <summary>
		/// Default null.
		/// </summary>
		private System.Nullable<System.DateTime> _DataRetornoEmail;
		
		/// <summary>
		/// Nullable date mapped to DATA_RETORNO_MOV; it is the last of the five date columns of
		/// this table.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.DATA_RETORNO_MOV", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[Display(Name = "Data Retorno Mov", GroupName = "", Order = 7, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[10:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[d]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[DateTimeTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.DATA_RETORNO_MOV]")]
		[RoundtripOriginal()]
		[Editable(true)]
		[DataMember(EmitDefaultValue = true, Name = "DataRetornoMov")]
		public System.DateTime? DataRetornoMov
		{
			get
			{
				return _DataRetornoMov;
			} 
			set
			{
				// The same lifted comparison as the other nullable dates.
				if ((_DataRetornoMov != value))
				{
   					ValidateProperty("DataRetornoMov", value);
					RaiseDataMemberChanging("DataRetornoMov");
					_DataRetornoMov = value;
					RaiseDataMemberChanged("DataRetornoMov");
				}
			} 
		}
		/// <summary>
		/// Default null.
		/// </summary>
		private System.Nullable<System.DateTime> _DataRetornoMov;
		
		/// <summary>
		/// Read through MSERVICO_DETALHE and then MSERVICO, via LookUpMservicoDetalhe. DataMember
		/// IsRequired makes the data-contract serializer reject incoming data that lacks this
		/// member. It is not in CreateMetaDataMaps, so it never maps to a MID_NOTA_NFE_LOG column.
		/// </summary>
		[Editable(true)]
		[BeltaroStringLength(90)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescrServico")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO", IsSuggestion = false, LookUpInfo = "System.String#DescrServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		[XmlAttribute]
		[Display(Name = "Descr Servico", GroupName = "", Order = 1, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[90:0]", "IsEditable[false]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[TextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		public string DescrServico
		{
			// Returns the looked-up description, or null before a service detail has been
			// resolved.
			get
			{
				return _DescrServico;
			} 
			set
			{
				// The equality guard stops a lookup refresh that brings back the same text from
				// raising change events.
				if (_DescrServico != value)
				{
   					ValidateProperty("DescrServico", value);
					RaiseDataMemberChanging("DescrServico");
					_DescrServico = value;
					RaiseDataMemberChanged("DescrServico");
				}
			} 
		}
		/// <summary>
		/// Up to 90 characters per its BeltaroStringLength attribute.
		/// </summary>
		private string _DescrServico;
		
		/// <summary>
		/// Comes from the MSERVICO_TIPO row reached through MSERVICO_DETALHE, using the same
		/// LookUpMservicoDetalhe lookup as DescrServico, so both are filled from one chosen service
		/// detail.
		/// </summary>
		[Display(Name = "Descr Servico Tipo", GroupName = "", Order = 1, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[90:0]", "IsEditable[false]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[TextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
		[BeltaroStringLength(90)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescrServicoTipo")]
		[Editable(true)]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO", IsSuggestion = false, LookUpInfo = "System.String#DescrServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		[XmlAttribute]
		[RoundtripOriginal()]
		public string DescrServicoTipo
		{
			get
			{
				return _DescrServicoTipo;
			} 
			set
			{
				// Same guard as DescrServico; unchanged text causes no events.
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
		/// Up to 90 characters.
		/// </summary>
		private string _DescrServicoTipo;
		
		/// <summary>
		/// A column of this table, DESCR_STATUS, that allows up to 3500 characters. It is mapped in
		/// CreateMetaDataMaps, so edits are synced back.
		/// </summary>
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descr Status", GroupName = "", Order = 8, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[3500:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[EditBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.DESCR_STATUS]")]
		[BeltaroStringLength(3500)]
		[DataMember(EmitDefaultValue = true, Name = "DescrStatus")]
		[RoundtripOriginal()]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.DESCR_STATUS", IsSuggestion = false, LookUpInfo = "")]
		public string DescrStatus
		{
			get
			{
				return _DescrStatus;
			} 
			set
			{
				// The guard compares full text, so on long status texts a change in one character
				// still triggers validation and events.
				if (_DescrStatus != value)
				{
   					ValidateProperty("DescrStatus", value);
					RaiseDataMemberChanging("DescrStatus");
					_DescrStatus = value;
					RaiseDataMemberChanged("DescrStatus");
				}
			} 
		}
		/// <summary>
		/// Default null; the column is nullable.
		/// </summary>
		private string _DescrStatus;
		
		/// <summary>
		/// Text column DESCR_STATUS_NOTA with a limit of 250 characters.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescrStatusNota")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.DESCR_STATUS_NOTA", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[Display(Name = "Descr Status Nota", GroupName = "", Order = 9, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[250:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[TextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.DESCR_STATUS_NOTA]")]
		[BeltaroStringLength(250)]
		public string DescrStatusNota
		{
			get
			{
				return _DescrStatusNota;
			} 
			set
			{
				// The usual equality guard.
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
		/// Default null.
		/// </summary>
		private string _DescrStatusNota;
		
		/// <summary>
		/// Text column EMAIL with a limit of 1000 characters. The code does not check its format;
		/// only the length attribute applies.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Email", GroupName = "", Order = 10, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[1000:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[EditBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.EMAIL]")]
		[BeltaroStringLength(1000)]
		[DataMember(EmitDefaultValue = true, Name = "Email")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.EMAIL", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[RoundtripOriginal()]
		public string Email
		{
			get
			{
				return _Email;
			} 
			set
			{
				// Same text means no events.
				if (_Email != value)
				{
   					ValidateProperty("Email", value);
					RaiseDataMemberChanging("Email");
					_Email = value;
					RaiseDataMemberChanged("Email");
				}
			} 
		}
		/// <summary>
		/// Default null.
		/// </summary>
		private string _Email;
		
		/// <summary>
		/// IdNota is a required foreign key to MID_NOTA_NFE. Its default of 0 counts as unset, and
		/// BeltaroRequired is expected to catch that.
		/// </summary>
		[XmlAttribute]
		[Display(Name = "Id Nota", GroupName = "", Order = 15, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[12:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[LookUpTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MNOTA_NFE.ID_NOTA]")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdNota")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MNOTA_NFE.ID_NOTA", IsSuggestion = false, LookUpInfo = "Int32#IdNota#true#::LookUpMnotaNfe##false#false#MNOTA_NFE#MID_NOTA_NFE#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		[Editable(true)]
		[RoundtripOriginal()]
		public int IdNota
		{
			// Returns 0 until a value has been assigned, since int fields start at 0.
			get
			{
				return _IdNota;
			} 
			set
			{
				// Integer comparison; setting the same id again does nothing.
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
		/// Mapped in CreateMetaDataMaps as an FK entry, with entity set MID6601.MID_NOTA_NFE and
		/// relation MNOTA_NFE.
		/// </summary>
		private int _IdNota;
		
		/// <summary>
		/// Nullable link to MID_NOTA_CC. Null means this log row has no MID_NOTA_CC row, and then
		/// the Correcao lookup has nothing to read.
		/// </summary>
		[Display(Name = "Id Nota Cc", GroupName = "", Order = 4, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[12:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[LookUpTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MNOTA_CC.ID_NOTA_CC]")]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "IdNotaCc")]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MNOTA_CC.ID_NOTA_CC", IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdNotaCc#true#::LookUpMnotaCc##false#false#MNOTA_CC#MID_NOTA_CC#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		public Nullable<int> IdNotaCc
		{
			// Returns null while no link is set.
			get
			{
				return _IdNotaCc;
			} 
			set
			{
				// Lifted comparison on int?: null to null is skipped, while 0 and null count as
				// different values.
				if ((_IdNotaCc != value))
				{
   					ValidateProperty("IdNotaCc", value);
					RaiseDataMemberChanging("IdNotaCc");
					_IdNotaCc = value;
					RaiseDataMemberChanged("IdNotaCc");
				}
			} 
		}
		/// <summary>
		/// Mapped in CreateMetaDataMaps as an FK to MID6601.MID_NOTA_CC through the relation
		/// MNOTA_CC.
		/// </summary>
		private Nullable<int> _IdNotaCc;
		
		/// <summary>
		/// Key of the row, marked [Key] and IsAutomaticSequency. OnAfterAdd fills it with a random
		/// non-negative number for a new row, and TemporaryIdNotaNfeLog copies it when that is read
		/// while still empty.
		/// </summary>
		[Display(Name = "Id Nota Nfe Log", GroupName = "", Order = 13, Description = "", AutoGenerateField = true, ResourceType = null)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdNotaNfeLog")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG", IsSuggestion = false, LookUpInfo = "")]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[true]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[NumericTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG]")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[Key()]
		[RoundtripOriginal()]
		public int IdNotaNfeLog
		{
			// Returns 0 for a row that OnAfterAdd has not touched and that has not been loaded.
			get
			{
				return _IdNotaNfeLog;
			} 
			set
			{
				// The assignment from OnAfterAdd also passes this guard, so a new key raises the
				// same validation and events as a user edit.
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
		/// The only entry in CreateMetaDataMaps with IsKey set to true.
		/// </summary>
		private int _IdNotaNfeLog;
		
		/// <summary>
		/// Required link to MID_SERVICO_DETALHE. The lookup entry LookUpMservicoDetalhe is the same
		/// one used by DescrServico, DescrServicoTipo, IdServicoTipo, LxGrupoServico and
		/// VersaoSchema.
		/// </summary>
		[Editable(true)]
		[DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE", IsSuggestion = false, LookUpInfo = "Int32#IdServicoDetalhe#true#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		[RoundtripOriginal()]
		[XmlAttribute]
		[Display(Name = "Id Servico Detalhe", GroupName = "", Order = 1, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[12:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[LookUpTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		public int IdServicoDetalhe
		{
			// Returns 0 until a service detail is chosen or loaded.
			get
			{
				return _IdServicoDetalhe;
			} 
			set
			{
				// Integer equality guard.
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
		/// Mapped in CreateMetaDataMaps as an FK to MID6601.MID_SERVICO_DETALHE through the
		/// relation MSERVICO_DETALHE.
		/// </summary>
		private int _IdServicoDetalhe;
		
		/// <summary>
		/// Read through MSERVICO_DETALHE and then MSERVICO_TIPO. The lookup entry flags it as not
		/// the lookup key, which differs from IdServicoDetalhe, and it has no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Id Servico Tipo", GroupName = "", Order = 2, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint("Precision[12:0]", "IsEditable[false]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[LookUpTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdServicoTipo")]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO", IsSuggestion = false, LookUpInfo = "Int32#IdServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		public int IdServicoTipo
		{
			// Returns 0 before the lookup fills it.
			get
			{
				return _IdServicoTipo;
			} 
			set
			{
				// Integer equality guard.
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
		/// Default 0.
		/// </summary>
		private int _IdServicoTipo;
		
		/// <summary>
		/// A Byte, so it holds 0 to 255; Precision[3:0] allows three digits, which covers that
		/// range. It is read from the MSERVICO_TIPO row through MSERVICO_DETALHE and is not mapped
		/// back.
		/// </summary>
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO", IsSuggestion = false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxGrupoServico")]
		[Editable(true)]
		[FunctionalPoint("Precision[3:0]", "IsEditable[false]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[NumericTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
		[Display(Name = "Lx Grupo Servico", GroupName = "", Order = 3, Description = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal()]
		public Byte LxGrupoServico
		{
			// Returns 0 until it is set, since Byte defaults to 0.
			get
			{
				return _LxGrupoServico;
			} 
			set
			{
				// Byte comparison; an equal value is skipped.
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
		/// Default 0.
		/// </summary>
		private Byte _LxGrupoServico;
		
		/// <summary>
		/// Text column NR_RECIBO with a limit of 25 characters, shown as a plain text box.
		/// </summary>
		[Editable(true)]
		[DataMember(EmitDefaultValue = true, Name = "NrRecibo")]
		[XmlAttribute]
		[FunctionalPoint("Precision[25:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[TextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.NR_RECIBO]")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.NR_RECIBO", IsSuggestion = false, LookUpInfo = "")]
		[BeltaroStringLength(25)]
		[Display(Name = "Nr Recibo", GroupName = "", Order = 15, Description = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		public string NrRecibo
		{
			get
			{
				return _NrRecibo;
			} 
			set
			{
				// Unchanged text skips the setter body.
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
		/// Default null.
		/// </summary>
		private string _NrRecibo;
		
		/// <summary>
		/// Precision[0:0] with no BeltaroStringLength means there is no length limit on this text
		/// field. The same holds for XmlLote and XmlRetorno.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.OBS", IsSuggestion = false, LookUpInfo = "")]
		[DataMember(EmitDefaultValue = true, Name = "Obs")]
		[FunctionalPoint("Precision[0:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[EditBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.OBS]")]
		[Display(Name = "Obs", GroupName = "", Order = 16, Description = "", AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		public string Obs
		{
			// Returns the free text, which may be null or of any length.
			get
			{
				return _Obs;
			} 
			set
			{
				// For large texts the string comparison runs over the whole content on every
				// assignment before it decides to skip.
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
		/// Default null.
		/// </summary>
		private string _Obs;
		
		/// <summary>
		/// Nullable integer column QTDE_ENVIO; null and 0 are different values to the setter.
		/// </summary>
		[Editable(true)]
		[Display(Name = "Qtde Envio", GroupName = "", Order = 17, Description = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.QTDE_ENVIO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[12:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[NumericTextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.QTDE_ENVIO]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "QtdeEnvio")]
		public Nullable<int> QtdeEnvio
		{
			get
			{
				return _QtdeEnvio;
			} 
			set
			{
				// Lifted comparison: for example, going from null to 0 counts as a change and
				// raises events, while 0 to 0 does not.
				if ((_QtdeEnvio != value))
				{
   					ValidateProperty("QtdeEnvio", value);
					RaiseDataMemberChanging("QtdeEnvio");
					_QtdeEnvio = value;
					RaiseDataMemberChanged("QtdeEnvio");
				}
			} 
		}
		/// <summary>
		/// Mapped in CreateMetaDataMaps to QTDE_ENVIO.
		/// </summary>
		private Nullable<int> _QtdeEnvio;
		
		/// <summary>
		/// A string of at most 5 characters, read through MSERVICO_DETALHE. It is required in the
		/// data contract and has no entry in CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint("Precision[5:0]", "IsEditable[false]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[false]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[TextBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.MSERVICO_DETALHE.VERSAO_SCHEMA]")]
		[BeltaroStringLength(5)]
		[Display(Name = "Versao Schema", GroupName = "", Order = 6, Description = "", AutoGenerateField = true, ResourceType = null)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.MSERVICO_DETALHE.VERSAO_SCHEMA", IsSuggestion = false, LookUpInfo = "System.String#VersaoSchema#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeLogDS#IQueryable")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "VersaoSchema")]
		[Editable(true)]
		[XmlAttribute]
		[RoundtripOriginal()]
		public string VersaoSchema
		{
			// Returns null until the service detail lookup fills it.
			get
			{
				return _VersaoSchema;
			} 
			set
			{
				// Equality guard on the text.
				if (_VersaoSchema != value)
				{
   					ValidateProperty("VersaoSchema", value);
					RaiseDataMemberChanging("VersaoSchema");
					_VersaoSchema = value;
					RaiseDataMemberChanged("VersaoSchema");
				}
			} 
		}
		/// <summary>
		/// Up to 5 characters.
		/// </summary>
		private string _VersaoSchema;
		
		/// <summary>
		/// Stored in XML_LOTE. With [XmlAttribute], the XmlSerializer writes the whole text as one
		/// escaped attribute value instead of as nested elements.
		/// </summary>
		[FunctionalPoint("Precision[0:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[EditBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.XML_LOTE]")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.XML_LOTE", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Xml Lote", GroupName = "", Order = 18, Description = "", AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute]
		[DataMember(EmitDefaultValue = true, Name = "XmlLote")]
		public string XmlLote
		{
			// Returns the stored text unchanged.
			get
			{
				return _XmlLote;
			} 
			set
			{
				// The whole text is compared before any event is raised.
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
		/// Default null.
		/// </summary>
		private string _XmlLote;
		
		/// <summary>
		/// Stored in XML_RETORNO, with the same attribute-style XML serialization as XmlLote.
		/// </summary>
		[FunctionalPoint("Precision[0:0]", "IsEditable[true]", "CustomMediaTable[]", "IsAutomaticSequency[false]", "IsNull[true]", "DomainName[]", "KpiName[]", "KpiRelatedAttribute[]", "DefaultValue[]", "DataFormatString[]", "OrderByOrientation[Ascending]", "OrderBySequence[-1]", "AggregationFunction[None]", "ObjectClass[EditBox]", "ConnectedField[]", "Mask[]", "MaskType[]", "ExcludedAsFilter[false]", "FilterDataKey[MID_NOTA_NFE_LOG.XML_RETORNO]")]
		[BeltaroPublicationFieldAttribute(EdmKey = "MID_NOTA_NFE_LOG.XML_RETORNO", IsSuggestion = false, LookUpInfo = "")]
		[Display(Name = "Xml Retorno", GroupName = "", Order = 19, Description = "", AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[DataMember(EmitDefaultValue = true, Name = "XmlRetorno")]
		[XmlAttribute]
		public string XmlRetorno
		{
			get
			{
				return _XmlRetorno;
			} 
			set
			{
				// The whole text is compared before any event is raised.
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
		/// Default null.
		/// </summary>
		private string _XmlRetorno;
		
		/// <summary>
		/// Serialized under the contract name EntityKeyLocalRelation, not under its property name.
		/// AutoGenerateField is false, so generated forms leave it out.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
		[Editable(true)]
		[Display(Name = "Id Nota Nfe Log (Tmp)", GroupName = "", Order = 13, Description = "Temporary Key", AutoGenerateField = false, ResourceType = null)]
		[XmlAttribute]
		public int TemporaryIdNotaNfeLog
		{
			// The getter can write state: when the stored value is judged empty, it copies the
			// current IdNotaNfeLog in and keeps it.
			get
			{
				// IsNullOrEmpty here is an extension on int from the imported namespaces; only
				// when it reports the field as empty does the copy happen.
				if ((_TemporaryIdNotaNfeLog.IsNullOrEmpty()))
				{
					// After this copy leaves a non-empty value, later changes to IdNotaNfeLog do
					// not flow into this property unless it is set directly.
					_TemporaryIdNotaNfeLog = _IdNotaNfeLog;
				}
				return _TemporaryIdNotaNfeLog;
			} 
			// Unlike the data properties, this setter runs no ValidateProperty and raises no
			// change events, so setting it does not mark the entity as changed.
			set
			{
				if (_TemporaryIdNotaNfeLog != value)
				{
					_TemporaryIdNotaNfeLog = value;
				}
			} 
		}
		/// <summary>
		/// Starts at 0 and is filled on first read or by the setter.
		/// </summary>
		private int _TemporaryIdNotaNfeLog;
		#endregion 

		#region Mapa de Campos para Sincronização do Contexto do RIA com as Entidades 
		/// <summary>
		/// Builds the metadata list that maps this entity's properties to EDM columns, starting
		/// from whatever the base class returns and adding to it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			
			// Holds the map for MID6601.MID_NOTA_NFE_LOG, whether it was found in the base list or
			// created here.
			EdmEntityMetaData oMidNotaNfeLogMap;
			// The base call runs first, so entries from the base class come before this entity's
			// map and the two end up in one list.
			List<EdmEntityMetaData> oReturn = base.CreateMetaDataMaps() ;
			// FirstOrDefault takes the first map with this exact set name, or null when the base
			// added none; matching is case-sensitive string equality.
			oMidNotaNfeLogMap = oReturn.Where(e=>e.QualifiedEntitySetName=="MID6601.MID_NOTA_NFE_LOG").FirstOrDefault();
			// Only when no map exists is a new one created and appended; otherwise the property
			// entries below are added to the map the base provided.
			if (oMidNotaNfeLogMap == null)
			{
				// CheckExistence is false for a map created here; the EDM type and set name tie it
				// to the MID_NOTA_NFE_LOG table.
				oMidNotaNfeLogMap = new EdmEntityMetaData{  CheckExistence=false,
																	EdmEntityType = typeof(EDM.MID_NOTA_NFE_LOG), 
																	QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_LOG" 
																};
				// The new map is added to the same list that is returned, so callers get it
				// alongside the base entries.
				oReturn.Add(oMidNotaNfeLogMap);
			}

			// Plain column entries: Source is the property name and Target the column, and both
			// are set to false for IsFK and IsKey. A renamed property or column must be matched
			// here, because these are literal strings.
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Obs", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "OBS" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "Email", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "EMAIL" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "XmlLote", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "XML_LOTE" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataLote", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "DATA_LOTE" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "NrRecibo", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "NR_RECIBO" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodStatus", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "COD_STATUS" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "QtdeEnvio", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "QTDE_ENVIO" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "XmlRetorno", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "XML_RETORNO" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DescrStatus", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "DESCR_STATUS" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataEnvioMov", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "DATA_ENVIO_MOV" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "CodStatusNota", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "COD_STATUS_NOTA" });
// The key entry sets IsKey to true and gives an empty TargetKeyName; it maps IdNotaNfeLog to
// ID_NOTA_NFE_LOG.
oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source= "IdNotaNfeLog", IsFK = false,IsKey = true, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG", Target="ID_NOTA_NFE_LOG", TargetKeyName = ""});

			// The remaining own columns use the MID_NOTA_NFE_LOG set and relation name, as above.
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataEnvioEmail", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "DATA_ENVIO_EMAIL" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataRetornoMov", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "DATA_RETORNO_MOV" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DescrStatusNota", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "DESCR_STATUS_NOTA" });
			// FK entries differ: QualifiedEntitySetName names the parent set and
			// RelationPropertyName the navigation name, here MID_NOTA_NFE and MNOTA_NFE, while
			// Target is the parent's key column.
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdNota", IsFK = true,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE", RelationPropertyName="MNOTA_NFE", TargetKeyName="", Target = "ID_NOTA" });
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "DataRetornoEmail", IsFK = false,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG", RelationPropertyName="MID_NOTA_NFE_LOG",Target = "DATA_RETORNO_EMAIL" });
			// FK to MID_NOTA_CC. IdNotaCc is nullable, so this link may carry no value.
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdNotaCc", IsFK = true,IsKey = false, QualifiedEntitySetName="MID6601.MID_NOTA_CC", RelationPropertyName="MNOTA_CC", TargetKeyName="", Target = "ID_NOTA_CC" });
			
			// FK to MID_SERVICO_DETALHE and the last entry. In all, 19 of the 25 data properties
			// are mapped; the six that come from lookups are left out.
			oMidNotaNfeLogMap.PropertiesMap.Add(new EdmEntityPropertydMap {Source = "IdServicoDetalhe", IsFK = true,IsKey = false, QualifiedEntitySetName="MID6601.MID_SERVICO_DETALHE", RelationPropertyName="MSERVICO_DETALHE", TargetKeyName="", Target = "ID_SERVICO_DETALHE" });
			// Returns the base list with this entity's map either added or extended.
			return oReturn;
		}
		#endregion
		
		#region Métodos Auxiliares
		
        /// <summary>
        /// Public and parameterless. The key it assigns falls in 0 to 2147483647; for example,
        /// bytes that read as -5 become 2147483643 after the mask.
        /// </summary>
        public void OnAfterAdd()
        {
            // Makes a provisional key from the first four bytes of a new Guid, read as an Int32 in
            // the machine's byte order. Masking off the sign bit keeps it non-negative, so it stays
            // apart from keys the store assigns. The value is random, so two new rows can get the
            // same key. Because it goes through the IdNotaNfeLog setter, ValidateProperty and the
            // change events run as they would for a user edit.
            this.IdNotaNfeLog	= BitConverter.ToInt32((Guid.NewGuid()).ToByteArray(), 0) & int.MaxValue;   
        }

        /// <summary>
        /// The body is empty, so calling it has no effect on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


		#endregion

		#region Campos de rastreamento das operações realizadas pelo controlador de contexto das regras de negócio.

		/// <summary>
		/// The getter returns null every time, and the property is left out of XML and
		/// data-contract serialization, so callers must handle null.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

		#endregion

		#region Configuração de Visualização de campos de entidade

		// CodStatus
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodStatusStateRule
		{
			// Returns the display rule for CodStatus, or null if none has been assigned.
			get 
			{ 
				return _CodStatusStateRule;
			}
			// State-rule setters differ from the data setters: they skip ValidateProperty and the
			// DataMember events and raise only RaisePropertyChanged, after the store.
			set 
			{ 
				// The != here is whatever VisualStateRule defines, which is reference inequality
				// unless the type overloads it; assigning the same instance again raises nothing.
				if (_CodStatusStateRule != value)
				{
					_CodStatusStateRule = value; 
					// The string passed must equal the property name exactly, or bindings
					// listening for this property will miss the change.
					RaisePropertyChanged("CodStatusStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodStatusNotaStateRule
		{
			// Display rule for CodStatusNota; null until assigned.
			get 
			{ 
				return _CodStatusNotaStateRule;
			}
			set 
			{ 
				// Notification only after a real change.
				if (_CodStatusNotaStateRule != value)
				{
					_CodStatusNotaStateRule = value; 
					RaisePropertyChanged("CodStatusNotaStateRule");
				}
			}
		}
		
		// Correcao
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CorrecaoStateRule
		{
			// Display rule for Correcao, a lookup field; the rule is kept independently of the
			// lookup value.
			get 
			{ 
				return _CorrecaoStateRule;
			}
			set 
			{ 
				// Same guard-then-notify order as the other rule setters.
				if (_CorrecaoStateRule != value)
				{
					_CorrecaoStateRule = value; 
					RaisePropertyChanged("CorrecaoStateRule");
				}
			}
		}

		// DataEnvioEmail
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataEnvioEmailStateRule
		{
			// Display rule for DataEnvioEmail.
			get 
			{ 
				return _DataEnvioEmailStateRule;
			}
			set 
			{ 
				// Only a different rule raises the notification.
				if (_DataEnvioEmailStateRule != value)
				{
					_DataEnvioEmailStateRule = value; 
					RaisePropertyChanged("DataEnvioEmailStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataEnvioMovStateRule
		{
			// Display rule for DataEnvioMov.
			get 
			{ 
				return _DataEnvioMovStateRule;
			}
			set 
			{ 
				// Same guard.
				if (_DataEnvioMovStateRule != value)
				{
					_DataEnvioMovStateRule = value; 
					RaisePropertyChanged("DataEnvioMovStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataLoteStateRule
		{
			get 
			{ 
				// Display rule for DataLote.
				return _DataLoteStateRule;
			}
			set 
			{ 
				if (_DataLoteStateRule != value)
				{
					// Stored before the notification, so handlers read the new rule.
					_DataLoteStateRule = value; 
					RaisePropertyChanged("DataLoteStateRule");
				}
			}
		}

		// DataRetornoEmail
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataRetornoEmailStateRule
		{
			get 
			{ 
				// Display rule for DataRetornoEmail.
				return _DataRetornoEmailStateRule;
			}
			set 
			{ 
				if (_DataRetornoEmailStateRule != value)
				{
					// Same guard-then-notify order.
					_DataRetornoEmailStateRule = value; 
					RaisePropertyChanged("DataRetornoEmailStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataRetornoMovStateRule
		{
			get 
			{ 
				// Display rule for DataRetornoMov.
				return _DataRetornoMovStateRule;
			}
			set 
			{ 
				if (_DataRetornoMovStateRule != value)
				{
					// Same order.
					_DataRetornoMovStateRule = value; 
					RaisePropertyChanged("DataRetornoMovStateRule");
				}
			}
		}

		// DescrServico
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescrServicoStateRule
		{
			get 
			{ 
				// Display rule for DescrServico.
				return _DescrServicoStateRule;
			}
			set 
			{ 
				if (_DescrServicoStateRule != value)
				{
					// Notification after the store.
					_DescrServicoStateRule = value; 
					RaisePropertyChanged("DescrServicoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescrServicoTipoStateRule
		{
			get 
			{ 
				// Display rule for DescrServicoTipo.
				return _DescrServicoTipoStateRule;
			}
			set 
			{ 
				if (_DescrServicoTipoStateRule != value)
				{
					// Same pattern.
					_DescrServicoTipoStateRule = value; 
					RaisePropertyChanged("DescrServicoTipoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescrStatusStateRule
		{
			get 
			{ 
				// Display rule for DescrStatus.
				return _DescrStatusStateRule;
			}
			set 
			{ 
				if (_DescrStatusStateRule != value)
				{
					// Same pattern.
					_DescrStatusStateRule = value; 
					RaisePropertyChanged("DescrStatusStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescrStatusNotaStateRule
		{
			get 
			{ 
				// Display rule for DescrStatusNota.
				return _DescrStatusNotaStateRule;
			}
			set 
			{ 
				if (_DescrStatusNotaStateRule != value)
				{
					// Same pattern.
					_DescrStatusNotaStateRule = value; 
					RaisePropertyChanged("DescrStatusNotaStateRule");
				}
			}
		}

		// Email
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule EmailStateRule
		{
			get 
			{ 
				// Display rule for Email.
				return _EmailStateRule;
			}
			set 
			{ 
				if (_EmailStateRule != value)
				{
					// Same pattern.
					_EmailStateRule = value; 
					RaisePropertyChanged("EmailStateRule");
				}
			}
		}

		// IdNota
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdNotaStateRule
		{
			get 
			{ 
				// Display rule for IdNota.
				return _IdNotaStateRule;
			}
			set 
			{ 
				if (_IdNotaStateRule != value)
				{
					// Same pattern.
					_IdNotaStateRule = value; 
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdNotaCcStateRule
		{
			get 
			{ 
				// Display rule for IdNotaCc.
				return _IdNotaCcStateRule;
			}
			set 
			{ 
				if (_IdNotaCcStateRule != value)
				{
					// Same pattern.
					_IdNotaCcStateRule = value; 
					RaisePropertyChanged("IdNotaCcStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdNotaNfeLogStateRule
		{
			get 
			{ 
				// Display rule for the key field IdNotaNfeLog; it does not affect how OnAfterAdd
				// assigns the key.
				return _IdNotaNfeLogStateRule;
			}
			set 
			{ 
				if (_IdNotaNfeLogStateRule != value)
				{
					// Same pattern.
					_IdNotaNfeLogStateRule = value; 
					RaisePropertyChanged("IdNotaNfeLogStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdServicoDetalheStateRule
		{
			get 
			{ 
				// Display rule for IdServicoDetalhe.
				return _IdServicoDetalheStateRule;
			}
			set 
			{ 
				if (_IdServicoDetalheStateRule != value)
				{
					// Same pattern.
					_IdServicoDetalheStateRule = value; 
					RaisePropertyChanged("IdServicoDetalheStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdServicoTipoStateRule
		{
			get 
			{ 
				// Display rule for IdServicoTipo.
				return _IdServicoTipoStateRule;
			}
			set 
			{ 
				if (_IdServicoTipoStateRule != value)
				{
					// Same pattern.
					_IdServicoTipoStateRule = value; 
					RaisePropertyChanged("IdServicoTipoStateRule");
				}
			}
		}

		// LxGrupoServico
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule LxGrupoServicoStateRule
		{
			get 
			{ 
				// Display rule for LxGrupoServico.
				return _LxGrupoServicoStateRule;
			}
			set 
			{ 
				if (_LxGrupoServicoStateRule != value)
				{
					// Same pattern.
					_LxGrupoServicoStateRule = value; 
					RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}

		// NrRecibo
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NrReciboStateRule
		{
			get 
			{ 
				// Display rule for NrRecibo.
				return _NrReciboStateRule;
			}
			set 
			{ 
				if (_NrReciboStateRule != value)
				{
					// Same pattern.
					_NrReciboStateRule = value; 
					RaisePropertyChanged("NrReciboStateRule");
				}
			}
		}

		// Obs
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ObsStateRule
		{
			get 
			{ 
				// Display rule for Obs.
				return _ObsStateRule;
			}
			set 
			{ 
				if (_ObsStateRule != value)
				{
					// Same pattern.
					_ObsStateRule = value; 
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule QtdeEnvioStateRule
		{
			get 
			{ 
				// Display rule for QtdeEnvio.
				return _QtdeEnvioStateRule;
			}
			set 
			{ 
				if (_QtdeEnvioStateRule != value)
				{
					// Same pattern.
					_QtdeEnvioStateRule = value; 
					RaisePropertyChanged("QtdeEnvioStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule VersaoSchemaStateRule
		{
			get 
			{ 
				// Display rule for VersaoSchema.
				return _VersaoSchemaStateRule;
			}
			set 
			{ 
				if (_VersaoSchemaStateRule != value)
				{
					// Same pattern.
					_VersaoSchemaStateRule = value; 
					RaisePropertyChanged("VersaoSchemaStateRule");
				}
			}
		}

		// XmlLote
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule XmlLoteStateRule
		{
			get 
			{ 
				// Display rule for XmlLote.
				return _XmlLoteStateRule;
			}
			set 
			{ 
				if (_XmlLoteStateRule != value)
				{
					// Same pattern.
					_XmlLoteStateRule = value; 
					RaisePropertyChanged("XmlLoteStateRule");
				}
			}
		}

		// XmlRetorno
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule XmlRetornoStateRule
		{
			get 
			{ 
				// Display rule for XmlRetorno; this is the last of the 25 rule properties, one for
				// each data property.
				return _XmlRetornoStateRule;
			}
			set 
			{ 
				if (_XmlRetornoStateRule != value)
				{
					// Same guard-then-notify order as every other rule setter; the backing fields
					// below all start as null.
					_XmlRetornoStateRule = value; 
					RaisePropertyChanged("XmlRetornoStateRule");
				}
			}
		}
		
		// CodStatus
		private Beltaro.Tools.VisualStateRule _CodStatusStateRule;

		// CodStatusNota
		private Beltaro.Tools.VisualStateRule _CodStatusNotaStateRule;

		// Correcao
		private Beltaro.Tools.VisualStateRule _CorrecaoStateRule;

		// DataEnvioEmail
		private Beltaro.Tools.VisualStateRule _DataEnvioEmailStateRule;

		// DataEnvioMov
		private Beltaro.Tools.VisualStateRule _DataEnvioMovStateRule;

		// DataLote
		private Beltaro.Tools.VisualStateRule _DataLoteStateRule;

		// DataRetornoEmail
		private Beltaro.Tools.VisualStateRule _DataRetornoEmailStateRule;

		// DataRetornoMov
		private Beltaro.Tools.VisualStateRule _DataRetornoMovStateRule;

		// DescrServico
		private Beltaro.Tools.VisualStateRule _DescrServicoStateRule;

		// DescrServicoTipo
		private Beltaro.Tools.VisualStateRule _DescrServicoTipoStateRule;

		// DescrStatus
		private Beltaro.Tools.VisualStateRule _DescrStatusStateRule;

		// DescrStatusNota
		private Beltaro.Tools.VisualStateRule _DescrStatusNotaStateRule;

		// Email
		private Beltaro.Tools.VisualStateRule _EmailStateRule;

		// IdNota
		private Beltaro.Tools.VisualStateRule _IdNotaStateRule;

		// IdNotaCc
		private Beltaro.Tools.VisualStateRule _IdNotaCcStateRule;

		// IdNotaNfeLog
		private Beltaro.Tools.VisualStateRule _IdNotaNfeLogStateRule;

		// IdServicoDetalhe
		private Beltaro.Tools.VisualStateRule _IdServicoDetalheStateRule;

		// IdServicoTipo
		private Beltaro.Tools.VisualStateRule _IdServicoTipoStateRule;

		// LxGrupoServico
		private Beltaro.Tools.VisualStateRule _LxGrupoServicoStateRule;

		// NrRecibo
		private Beltaro.Tools.VisualStateRule _NrReciboStateRule;

		// Obs
		private Beltaro.Tools.VisualStateRule _ObsStateRule;

		// QtdeEnvio
		private Beltaro.Tools.VisualStateRule _QtdeEnvioStateRule;

		// VersaoSchema
		private Beltaro.Tools.VisualStateRule _VersaoSchemaStateRule;

		// XmlLote
		private Beltaro.Tools.VisualStateRule _XmlLoteStateRule;

		// XmlRetorno
		private Beltaro.Tools.VisualStateRule _XmlRetornoStateRule;
		
		#endregion

	}
    #endregion // classe

}
