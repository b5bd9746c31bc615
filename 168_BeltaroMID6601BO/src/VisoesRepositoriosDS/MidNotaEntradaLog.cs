/*
 * Holds one row of the MID_NOTA_ENTRADA_LOG table as a published view entity, linked to a parent
 * MidNota and carrying status codes and descriptions, send and return dates, a receipt number, a
 * send count and two XML texts. Every data property setter runs the same sequence, and only when
 * the value really changes: validate, raise changing, store, raise changed. The visual-state rule
 * properties and the MidNota navigation raise only a property-changed notification and skip
 * validation. CreateMetaDataMaps adds this table's property-to-column map to the base entity's
 * list, and OnAfterAdd gives a new row a random non-negative key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    /// <summary>
    /// Serializable and DataContract let the type pass through both runtime and data-contract
    /// serialization. Because IsReference is false, an instance reached twice in one graph is
    /// written twice, not as a reference. BeltaroPublicationView names ID_NOTA_ENTRADA_LOG as the
    /// primary key and sets IsUpdatable false. In FunctionalPoint, SubQueryInfo ties this table's
    /// ID_NOTA_FK to the parent alias's ID_NOTA, which is the same pairing as the MidNota
    /// association below. TemporaryKeyName points at IdNotaEntradaLog.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidNotaEntradaLog")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_ENTRADA_LOG.ID_NOTA_ENTRADA_LOG", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaEntradaLog];ReadOnly[false];Entities[MID_NOTA_ENTRADA_LOG:IdNotaEntradaLog|MID_NOTA_ENTRADA:IdNota|MID_SERVICO_DETALHE:IdServicoDetalhe];SubQueryInfo[Select 1 From MID_NOTA_ENTRADA_LOG as #Alias#  where #Alias#.ID_NOTA_FK == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_ENTRADA_LOG];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
    public class MidNotaEntradaLog : global::Beltaro.Data.Entity
    {
        #region Implementação de atributos

        /// <summary>
        /// Backing fields for the 19 data properties. Strings and Nullable fields start as null and
        /// int fields start as 0, so a fresh instance has IdNotaEntradaLog 0 until OnAfterAdd or a
        /// load sets it.
        /// </summary>
        private string _CodStatus;
        private string _CodStatusNota;
        private Nullable<DateTime> _DataEnvioEmail;
        private Nullable<DateTime> _DataEnvioMov;
        private Nullable<DateTime> _DataLote;
        private Nullable<DateTime> _DataRetornoEmail;
        private Nullable<DateTime> _DataRetornoMov;
        private string _DescrStatus;
        private string _DescrStatusNota;
        private string _EmailEnvio;
        /// <summary>
        /// _IdNota and _IdNotaFk are separate values. IdNota is mapped as a foreign key into
        /// MID_NOTA_ENTRADA. IdNotaFk is a plain column of this table, and it is the one the
        /// MidNota association matches on.
        /// </summary>
        private int _IdNota;
        private int _IdNotaEntradaLog;
        private int _IdNotaFk;
        /// <summary>
        /// The same split applies to the service detail ids: IdServicoDetalhe is mapped into
        /// MID_SERVICO_DETALHE, while IdServicoDetalheFk stays a column of this table.
        /// </summary>
        private int _IdServicoDetalhe;
        private int _IdServicoDetalheFk;
        private string _NrRecibo;
        private Nullable<int> _QtdeEnvio;
        private string _XmlLote;
        private string _XmlRetorno;
        /// <summary>
        /// Filled lazily from the key by the TemporaryIdNotaEntradaLog getter. It has no state rule
        /// and no metadata map entry.
        /// </summary>
        private int _TemporaryIdNotaEntradaLog;
        /// <summary>
        /// Navigation object, written only through the MidNota property. Nothing in this class
        /// keeps it in step with _IdNotaFk.
        /// </summary>
        private MidNota _MidNota;
        #endregion

        #region Implementação de atributos de estado visual

        /// <summary>
        /// One VisualStateRule per data property, and none for the temporary key or the MidNota
        /// link. These stay null until set, and they are never serialized because their properties
        /// carry XmlIgnore and IgnoreDataMember.
        /// </summary>
        private VisualStateRule _CodStatusStateRule;
        private VisualStateRule _CodStatusNotaStateRule;
        private VisualStateRule _DataEnvioEmailStateRule;
        private VisualStateRule _DataEnvioMovStateRule;
        private VisualStateRule _DataLoteStateRule;
        private VisualStateRule _DataRetornoEmailStateRule;
        private VisualStateRule _DataRetornoMovStateRule;
        private VisualStateRule _DescrStatusStateRule;
        private VisualStateRule _DescrStatusNotaStateRule;
        private VisualStateRule _EmailEnvioStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _IdNotaEntradaLogStateRule;
        private VisualStateRule _IdNotaFkStateRule;
        private VisualStateRule _IdServicoDetalheStateRule;
        private VisualStateRule _IdServicoDetalheFkStateRule;
        private VisualStateRule _NrReciboStateRule;
        private VisualStateRule _QtdeEnvioStateRule;
        private VisualStateRule _XmlLoteStateRule;
        private VisualStateRule _XmlRetornoStateRule;
        #endregion

        #region Propriedades
        /// <summary>
        /// Maximum length 10 through BeltaroStringLength, matching Precision[10:0]. IsNull[true]
        /// marks the column as nullable. RoundtripOriginal makes RIA Services send the original
        /// value back with updates. Display Order 1 puts it first among generated fields.
        /// </summary>
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Status", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "CodStatus", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.COD_STATUS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.COD_STATUS")]
        public string CodStatus
        {
            get { return this._CodStatus; }
            set
            {
                // String != compares contents ordinally. Assigning an equal string therefore does
                // nothing, while null and an empty string count as different and do trigger the
                // full sequence.
                if (this._CodStatus != value)
                {
                    // Validation runs before either event and before the store. If
                    // ValidateProperty throws, the field keeps its old value and neither event is
                    // raised.
                    this.ValidateProperty("CodStatus", value);
                    // Changing is raised while the field still holds the old value, so handlers
                    // see the state before the update.
                    this.RaiseDataMemberChanging("CodStatus");
                    this._CodStatus = value;
                    // Changed is raised after the store, so a handler that reads CodStatus gets
                    // the new value.
                    this.RaiseDataMemberChanged("CodStatus");
                }
            }
        }
        /// <summary>
        /// Same 10-character limit as CodStatus, but mapped to its own column COD_STATUS_NOTA.
        /// Neither setter touches the other code.
        /// </summary>
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Status Nota", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "CodStatusNota", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.COD_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.COD_STATUS_NOTA")]
        public string CodStatusNota
        {
            get { return this._CodStatusNota; }
            set
            {
                if (this._CodStatusNota != value)
                {
                    // The property name reaches validation and both events as a string literal.
                    // Renaming the property without changing all three strings leaves them
                    // pointing at the old name.
                    this.ValidateProperty("CodStatusNota", value);
                    this.RaiseDataMemberChanging("CodStatusNota");
                    this._CodStatusNota = value;
                    this.RaiseDataMemberChanged("CodStatusNota");
                }
            }
        }
        /// <summary>
        /// No length attribute applies here. DataFormatString[d] is the .NET short date pattern,
        /// and ObjectClass is DateTimeTextBox. The column is nullable, matching
        /// Nullable&lt;DateTime&gt;.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataEnvioEmail", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Data Envio Email", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_ENVIO_EMAIL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.DATA_ENVIO_EMAIL")]
        public Nullable<DateTime> DataEnvioEmail
        {
            get { return this._DataEnvioEmail; }
            set
            {
                // Nullable != is lifted. Null against null counts as equal and skips the setter,
                // and null against a date counts as different. Two dates compare by DateTime
                // value, which ignores Kind: a UTC and a Local value with the same ticks are
                // treated as unchanged.
                if (this._DataEnvioEmail != value)
                {
                    this.ValidateProperty("DataEnvioEmail", value);
                    this.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    this.RaiseDataMemberChanged("DataEnvioEmail");
                }
            }
        }
        /// <summary>
        /// Order 4, mapped to DATA_ENVIO_MOV. The equality and null rules are the same as for
        /// DataEnvioEmail.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataEnvioMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Data Envio Mov", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_ENVIO_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.DATA_ENVIO_MOV")]
        public Nullable<DateTime> DataEnvioMov
        {
            get { return this._DataEnvioMov; }
            set
            {
                // Null to a date, or one date to another, both run validation and raise both
                // events. Setting the same date again does nothing.
                if (this._DataEnvioMov != value)
                {
                    this.ValidateProperty("DataEnvioMov", value);
                    this.RaiseDataMemberChanging("DataEnvioMov");
                    this._DataEnvioMov = value;
                    this.RaiseDataMemberChanged("DataEnvioMov");
                }
            }
        }
        /// <summary>
        /// Order 5, mapped to DATA_LOTE, which is the second entry CreateMetaDataMaps adds.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataLote", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Data Lote", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.DATA_LOTE")]
        public Nullable<DateTime> DataLote
        {
            get { return this._DataLote; }
            set
            {
                if (this._DataLote != value)
                {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }
        /// <summary>
        /// Order 6, mapped to DATA_RETORNO_EMAIL. This is the last of the 15 entries in the first
        /// block of CreateMetaDataMaps.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataRetornoEmail", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Data Retorno Email", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_RETORNO_EMAIL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.DATA_RETORNO_EMAIL")]
        public Nullable<DateTime> DataRetornoEmail
        {
            get { return this._DataRetornoEmail; }
            set
            {
                if (this._DataRetornoEmail != value)
                {
                    this.ValidateProperty("DataRetornoEmail", value);
                    this.RaiseDataMemberChanging("DataRetornoEmail");
                    this._DataRetornoEmail = value;
                    this.RaiseDataMemberChanged("DataRetornoEmail");
                }
            }
        }
        /// <summary>
        /// Order 7, mapped to DATA_RETORNO_MOV. Like the other four dates, it carries no required
        /// attribute and may stay null.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "DataRetornoMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Data Retorno Mov", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DATA_RETORNO_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.DATA_RETORNO_MOV")]
        public Nullable<DateTime> DataRetornoMov
        {
            get { return this._DataRetornoMov; }
            set
            {
                if (this._DataRetornoMov != value)
                {
                    this.ValidateProperty("DataRetornoMov", value);
                    this.RaiseDataMemberChanging("DataRetornoMov");
                    this._DataRetornoMov = value;
                    this.RaiseDataMemberChanged("DataRetornoMov");
                }
            }
        }
        /// <summary>
        /// The longest bounded string here at 3500 characters, against 250 for DescrStatusNota.
        /// ObjectClass is EditBox rather than TextBox.
        /// </summary>
        [BeltaroStringLength(3500)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descr Status", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DESCR_STATUS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.DESCR_STATUS")]
        public string DescrStatus
        {
            get { return this._DescrStatus; }
            set
            {
                if (this._DescrStatus != value)
                {
                    this.ValidateProperty("DescrStatus", value);
                    this.RaiseDataMemberChanging("DescrStatus");
                    this._DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
                }
            }
        }
        /// <summary>
        /// Limit of 250 characters, enforced only through BeltaroStringLength and whatever
        /// ValidateProperty applies with it.
        /// </summary>
        [BeltaroStringLength(250)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descr Status Nota", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "DescrStatusNota", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.DESCR_STATUS_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.DESCR_STATUS_NOTA")]
        public string DescrStatusNota
        {
            get { return this._DescrStatusNota; }
            set
            {
                if (this._DescrStatusNota != value)
                {
                    this.ValidateProperty("DescrStatusNota", value);
                    this.RaiseDataMemberChanging("DescrStatusNota");
                    this._DescrStatusNota = value;
                    this.RaiseDataMemberChanged("DescrStatusNota");
                }
            }
        }
        /// <summary>
        /// Up to 1000 characters, shown as an EditBox. The code here checks only length, not the
        /// format of the text.
        /// </summary>
        [BeltaroStringLength(1000)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Email Envio", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "EmailEnvio", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.EMAIL_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.EMAIL_ENVIO")]
        public string EmailEnvio
        {
            get { return this._EmailEnvio; }
            set
            {
                if (this._EmailEnvio != value)
                {
                    this.ValidateProperty("EmailEnvio", value);
                    this.RaiseDataMemberChanging("EmailEnvio");
                    this._EmailEnvio = value;
                    this.RaiseDataMemberChanged("EmailEnvio");
                }
            }
        }
        /// <summary>
        /// BeltaroRequired is set with ForceAlways false, and DataMember IsRequired is true, so the
        /// data contract serializer rejects a payload that omits IdNota. FilterDataKey and EdmKey
        /// follow the path through the MNOTA_ENTRADA relation to ID_NOTA, and ObjectClass is
        /// LookUpTextBox. Display Order 12 here is the same value IdNotaFk uses.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MNOTA_ENTRADA.ID_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.MNOTA_ENTRADA.ID_NOTA")]
        public int IdNota
        {
            get { return this._IdNota; }
            set
            {
                // Int != is plain value comparison. Assigning 0 on a fresh instance does nothing,
                // because the field already holds 0.
                if (this._IdNota != value)
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        /// <summary>
        /// The only member marked [Key], so RIA Services identifies instances by this value.
        /// IsAutomaticSequency[true] appears only on this property. Display Order 11.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [Display(Name = "Id Nota Entrada Log", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "IdNotaEntradaLog", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.ID_NOTA_ENTRADA_LOG]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.ID_NOTA_ENTRADA_LOG")]
        public int IdNotaEntradaLog
        {
            get { return this._IdNotaEntradaLog; }
            set
            {
                if (this._IdNotaEntradaLog != value)
                {
                    // OnAfterAdd writes through this setter, so a generated key passes the same
                    // validation and change events as a manual edit.
                    this.ValidateProperty("IdNotaEntradaLog", value);
                    this.RaiseDataMemberChanging("IdNotaEntradaLog");
                    this._IdNotaEntradaLog = value;
                    this.RaiseDataMemberChanged("IdNotaEntradaLog");
                }
            }
        }
        /// <summary>
        /// A plain column of this table (IsFK false in the metadata map), and also the thisKey of
        /// the MidNota association. A MidNota matches when its IdNota equals this value.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdNotaFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Nota Fk", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.ID_NOTA_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.ID_NOTA_FK")]
        public int IdNotaFk
        {
            get { return this._IdNotaFk; }
            set
            {
                if (this._IdNotaFk != value)
                {
                    this.ValidateProperty("IdNotaFk", value);
                    this.RaiseDataMemberChanging("IdNotaFk");
                    this._IdNotaFk = value;
                    this.RaiseDataMemberChanged("IdNotaFk");
                }
            }
        }
        /// <summary>
        /// Reached through the MSERVICO_DETALHE relation and mapped with IsFK true to
        /// MID_SERVICO_DETALHE. Display Order 1 here is the same value CodStatus uses.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Servico Detalhe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
        public int IdServicoDetalhe
        {
            get { return this._IdServicoDetalhe; }
            set
            {
                if (this._IdServicoDetalhe != value)
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }
        /// <summary>
        /// A required int with Display Order 13. The class declares no navigation object for the
        /// service detail, so only the two ids carry that link.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdServicoDetalheFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Servico Detalhe Fk", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.ID_SERVICO_DETALHE_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.ID_SERVICO_DETALHE_FK")]
        public int IdServicoDetalheFk
        {
            get { return this._IdServicoDetalheFk; }
            set
            {
                if (this._IdServicoDetalheFk != value)
                {
                    this.ValidateProperty("IdServicoDetalheFk", value);
                    this.RaiseDataMemberChanging("IdServicoDetalheFk");
                    this._IdServicoDetalheFk = value;
                    this.RaiseDataMemberChanged("IdServicoDetalheFk");
                }
            }
        }
        /// <summary>
        /// Limit of 25 characters, with Display Order 14. It is nullable and not required.
        /// </summary>
        [BeltaroStringLength(25)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nr Recibo", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "NrRecibo", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.NR_RECIBO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.NR_RECIBO")]
        public string NrRecibo
        {
            get { return this._NrRecibo; }
            set
            {
                if (this._NrRecibo != value)
                {
                    this.ValidateProperty("NrRecibo", value);
                    this.RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    this.RaiseDataMemberChanged("NrRecibo");
                }
            }
        }
        /// <summary>
        /// Nullable int with Precision[12:0]. Null and 0 are distinct values.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "QtdeEnvio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Qtde Envio", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.QTDE_ENVIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.QTDE_ENVIO")]
        public Nullable<int> QtdeEnvio
        {
            get { return this._QtdeEnvio; }
            set
            {
                // For example, moving from null to 0 counts as a change and runs validation and
                // both events, while 0 to 0 does nothing.
                if (this._QtdeEnvio != value)
                {
                    this.ValidateProperty("QtdeEnvio", value);
                    this.RaiseDataMemberChanging("QtdeEnvio");
                    this._QtdeEnvio = value;
                    this.RaiseDataMemberChanged("QtdeEnvio");
                }
            }
        }
        /// <summary>
        /// No BeltaroStringLength and Precision[0:0], so this class puts no length bound on the XML
        /// text.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Xml Lote", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "XmlLote", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.XML_LOTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.XML_LOTE")]
        public string XmlLote
        {
            get { return this._XmlLote; }
            set
            {
                if (this._XmlLote != value)
                {
                    this.ValidateProperty("XmlLote", value);
                    this.RaiseDataMemberChanging("XmlLote");
                    this._XmlLote = value;
                    this.RaiseDataMemberChanged("XmlLote");
                }
            }
        }
        /// <summary>
        /// As an XmlAttribute, the string is written by XmlSerializer as an attribute value, so
        /// markup characters inside it are escaped rather than nested as elements.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "XmlRetorno", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Xml Retorno", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_ENTRADA_LOG.XML_RETORNO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_ENTRADA_LOG.XML_RETORNO")]
        public string XmlRetorno
        {
            get { return this._XmlRetorno; }
            set
            {
                if (this._XmlRetorno != value)
                {
                    this.ValidateProperty("XmlRetorno", value);
                    this.RaiseDataMemberChanging("XmlRetorno");
                    this._XmlRetorno = value;
                    this.RaiseDataMemberChanged("XmlRetorno");
                }
            }
        }

        /// <summary>
        /// Serialized under the data member name EntityKeyLocalRelation rather than the property
        /// name, and hidden from generated fields. It has no RoundtripOriginal, no validation and
        /// no metadata map entry.
        /// </summary>
        [Editable(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Id Nota Entrada Log (Tmp)", Description = "Temporary Key", Order = 11, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdNotaEntradaLog
        {
            // On read, when IsNullOrEmpty reports the stored value as empty, the getter first
            // copies IdNotaEntradaLog in through the setter and then returns it. Once a non-empty
            // value is stored, later key changes are not picked up. For example, if the key is 57
            // at the first read, that read stores 57; if the key later becomes 90, reads still
            // return 57.
            get { if (this._TemporaryIdNotaEntradaLog.IsNullOrEmpty()) { TemporaryIdNotaEntradaLog = IdNotaEntradaLog; } return _TemporaryIdNotaEntradaLog; }
            set
            {
                // The setter only stores the value. It raises no changing or changed event and
                // calls no validation, so bound views are not told of the change.
                if (this._TemporaryIdNotaEntradaLog != value)
                {
                    this._TemporaryIdNotaEntradaLog = value;
                }
            }
        }

        /// <summary>
        /// The Association attribute pairs this entity's IdNotaFk with MidNota.IdNota and marks
        /// this side as holding the foreign key. Include lets RIA Services return the related
        /// MidNota with query results when the query loads it. SoapIgnore keeps the property out of
        /// SOAP-encoded output, and Display hides it from generated fields.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "MidNota", EmitDefaultValue = true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_MidNota_MidNotaEntradaLog", "IdNotaFk", "IdNota", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        public MidNota MidNota
        {
            get
            {
                return this._MidNota;
            }
            set
            {
                // This uses ReferenceEquals, not value equality. Assigning a different instance
                // with the same content still raises the notification, while assigning the same
                // instance does nothing.
                if (!object.ReferenceEquals(this._MidNota, value))
                {
                    this._MidNota = value;
                    // Only a plain property-changed notification is raised. There is no
                    // validation, no data-member changing event, and no update of IdNotaFk.
                    this.RaisePropertyChanged("MidNota");
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts from the base class's list, so the base entries come first and this override only
        /// adds to them.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> lstEdmEntityMetaData = base.CreateMetaDataMaps();

            // Finds the entry for MID6601.MID_NOTA_ENTRADA_LOG by exact string match.
            // FirstOrDefault yields null when there is none, and when there are several, only the
            // first receives the property maps.
            EdmEntityMetaData mapMidNotaEntradaLog = lstEdmEntityMetaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_ENTRADA_LOG").FirstOrDefault();
            if (mapMidNotaEntradaLog == null)
            {
                // When the base list has no matching entry, a new one is created with
                // CheckExistence false and bound to the EDM type MID_NOTA_ENTRADA_LOG. It is
                // appended so that the returned list contains it.
                mapMidNotaEntradaLog = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(MID_NOTA_ENTRADA_LOG), QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG" };
                lstEdmEntityMetaData.Add(mapMidNotaEntradaLog);
            }
            // Each entry maps a property name (Source) to a column name (Target). Every entry in
            // this block keeps the set name and RelationPropertyName on this table and sets IsKey
            // and IsFK false. The block covers 15 of the 19 data properties, and its order differs
            // from the Display Order values.
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlLote", Target = "XML_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataLote", Target = "DATA_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NrRecibo", Target = "NR_RECIBO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            // IdNotaFk is mapped as an ordinary column with IsFK false, even though it is the
            // association key for MidNota.
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNotaFk", Target = "ID_NOTA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEnvio", Target = "QTDE_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EmailEnvio", Target = "EMAIL_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlRetorno", Target = "XML_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEnvioMov", Target = "DATA_ENVIO_MOV", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodStatusNota", Target = "COD_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEnvioEmail", Target = "DATA_ENVIO_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataRetornoMov", Target = "DATA_RETORNO_MOV", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrStatusNota", Target = "DESCR_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataRetornoEmail", Target = "DATA_RETORNO_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            // This is the only entry flagged IsKey; it maps the primary key column named in
            // BeltaroPublicationView.
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNotaEntradaLog", Target = "ID_NOTA_ENTRADA_LOG", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            // IdNota points at MID6601.MID_NOTA_ENTRADA through the relation MNOTA_ENTRADA with
            // IsFK true, so its value is bound to that table's ID_NOTA rather than to a column
            // here.
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA", RelationPropertyName = "MNOTA_ENTRADA" });
            // IdServicoDetalheFk, like IdNotaFk, stays on this table with IsFK false.
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServicoDetalheFk", Target = "ID_SERVICO_DETALHE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_ENTRADA_LOG", RelationPropertyName = "MID_NOTA_ENTRADA_LOG" });
            // IdServicoDetalhe mirrors IdNota for MID6601.MID_SERVICO_DETALHE through the relation
            // MSERVICO_DETALHE. With this line the override has added 19 maps, one per data
            // property. TemporaryIdNotaEntradaLog and MidNota get none.
            mapMidNotaEntradaLog.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MSERVICO_DETALHE" });
            // Returns the same list instance that the base call produced, now extended.
            return lstEdmEntityMetaData;
        }

        /// <summary>
        /// The key is written through the property setter, not the field, so validation and both
        /// change events run. The range is 0 through int.MaxValue. A result of 0 occurs when the
        /// first four bytes are 00 00 00 00 or 00 00 00 80, because the mask clears only the top
        /// bit.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is taken from the first four bytes of a new Guid, read as an Int32 in
            // machine byte order, then made non-negative. For example, bytes 01 00 00 00 give 1,
            // and FF FF FF FF give -1, which becomes int.MaxValue. Values are random, not
            // sequential, and this step does not check them for uniqueness.
            this.IdNotaEntradaLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The body is empty, so calling it leaves every field unchanged.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region Implementação da interface IBusinessContext

        /// <summary>
        /// Always returns null and has no setter. It is kept out of XML and data-contract output,
        /// so code that reads it must handle null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Atributos de estado visual

        /// <summary>
        /// Each state-rule property uses VisualStateRule's != operator, which compares references
        /// unless that type overloads it. The setter raises RaisePropertyChanged instead of the
        /// data-member events, so changing a rule never runs ValidateProperty.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodStatusStateRule
        {
            get
            {
                return _CodStatusStateRule;
            }
            set
            {
                if (this._CodStatusStateRule != value)
                {
                    this._CodStatusStateRule = value;
                    // The notified name is the rule property's own name, not the data property it
                    // belongs to. Listeners must watch CodStatusStateRule itself.
                    this.RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for CodStatusNota. It follows the same pattern, with its notification named
        /// CodStatusNotaStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodStatusNotaStateRule
        {
            get
            {
                return _CodStatusNotaStateRule;
            }
            set
            {
                if (this._CodStatusNotaStateRule != value)
                {
                    this._CodStatusNotaStateRule = value;
                    this.RaisePropertyChanged("CodStatusNotaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DataEnvioEmail. Assigning null clears it and notifies, unless it was already
        /// null.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioEmailStateRule
        {
            get
            {
                return _DataEnvioEmailStateRule;
            }
            set
            {
                if (this._DataEnvioEmailStateRule != value)
                {
                    this._DataEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("DataEnvioEmailStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DataEnvioMov. It is not serialized, so a rule set on one tier does not travel
        /// with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioMovStateRule
        {
            get
            {
                return _DataEnvioMovStateRule;
            }
            set
            {
                if (this._DataEnvioMovStateRule != value)
                {
                    this._DataEnvioMovStateRule = value;
                    this.RaisePropertyChanged("DataEnvioMovStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DataLote. The same reference-or-operator comparison decides whether a
        /// notification is raised.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataLoteStateRule
        {
            get
            {
                return _DataLoteStateRule;
            }
            set
            {
                if (this._DataLoteStateRule != value)
                {
                    this._DataLoteStateRule = value;
                    this.RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DataRetornoEmail, stored only in _DataRetornoEmailStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoEmailStateRule
        {
            get
            {
                return _DataRetornoEmailStateRule;
            }
            set
            {
                if (this._DataRetornoEmailStateRule != value)
                {
                    this._DataRetornoEmailStateRule = value;
                    this.RaisePropertyChanged("DataRetornoEmailStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DataRetornoMov. Setting it has no effect on DataRetornoMov's value or on its
        /// validation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoMovStateRule
        {
            get
            {
                return _DataRetornoMovStateRule;
            }
            set
            {
                if (this._DataRetornoMovStateRule != value)
                {
                    this._DataRetornoMovStateRule = value;
                    this.RaisePropertyChanged("DataRetornoMovStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DescrStatus, raised as DescrStatusStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusStateRule
        {
            get
            {
                return _DescrStatusStateRule;
            }
            set
            {
                if (this._DescrStatusStateRule != value)
                {
                    this._DescrStatusStateRule = value;
                    this.RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for DescrStatusNota. Like all rule properties, it starts null on a new or
        /// deserialized instance.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusNotaStateRule
        {
            get
            {
                return _DescrStatusNotaStateRule;
            }
            set
            {
                if (this._DescrStatusNotaStateRule != value)
                {
                    this._DescrStatusNotaStateRule = value;
                    this.RaisePropertyChanged("DescrStatusNotaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for EmailEnvio, following the same store-then-notify order as the other rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailEnvioStateRule
        {
            get
            {
                return _EmailEnvioStateRule;
            }
            set
            {
                if (this._EmailEnvioStateRule != value)
                {
                    this._EmailEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for IdNota. It is separate from the rule for IdNotaFk below.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            set
            {
                if (this._IdNotaStateRule != value)
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the key IdNotaEntradaLog. There is no rule for TemporaryIdNotaEntradaLog.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaEntradaLogStateRule
        {
            get
            {
                return _IdNotaEntradaLogStateRule;
            }
            set
            {
                if (this._IdNotaEntradaLogStateRule != value)
                {
                    this._IdNotaEntradaLogStateRule = value;
                    this.RaisePropertyChanged("IdNotaEntradaLogStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for IdNotaFk. Changing it does not touch the MidNota navigation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaFkStateRule
        {
            get
            {
                return _IdNotaFkStateRule;
            }
            set
            {
                if (this._IdNotaFkStateRule != value)
                {
                    this._IdNotaFkStateRule = value;
                    this.RaisePropertyChanged("IdNotaFkStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for IdServicoDetalhe, raised as IdServicoDetalheStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return _IdServicoDetalheStateRule;
            }
            set
            {
                if (this._IdServicoDetalheStateRule != value)
                {
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for IdServicoDetalheFk, following the same pattern as the other id rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheFkStateRule
        {
            get
            {
                return _IdServicoDetalheFkStateRule;
            }
            set
            {
                if (this._IdServicoDetalheFkStateRule != value)
                {
                    this._IdServicoDetalheFkStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheFkStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for NrRecibo. Its notification name carries the StateRule suffix.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NrReciboStateRule
        {
            get
            {
                return _NrReciboStateRule;
            }
            set
            {
                if (this._NrReciboStateRule != value)
                {
                    this._NrReciboStateRule = value;
                    this.RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for QtdeEnvio. It applies whether the count is null or a number.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeEnvioStateRule
        {
            get
            {
                return _QtdeEnvioStateRule;
            }
            set
            {
                if (this._QtdeEnvioStateRule != value)
                {
                    this._QtdeEnvioStateRule = value;
                    this.RaisePropertyChanged("QtdeEnvioStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for XmlLote, stored in _XmlLoteStateRule and never serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule XmlLoteStateRule
        {
            get
            {
                return _XmlLoteStateRule;
            }
            set
            {
                if (this._XmlLoteStateRule != value)
                {
                    this._XmlLoteStateRule = value;
                    this.RaisePropertyChanged("XmlLoteStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for XmlRetorno, the last of the 19 rule properties, one per data property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule XmlRetornoStateRule
        {
            get
            {
                return _XmlRetornoStateRule;
            }
            set
            {
                if (this._XmlRetornoStateRule != value)
                {
                    this._XmlRetornoStateRule = value;
                    this.RaisePropertyChanged("XmlRetornoStateRule");
                }
            }
        }
        #endregion
    }
}
