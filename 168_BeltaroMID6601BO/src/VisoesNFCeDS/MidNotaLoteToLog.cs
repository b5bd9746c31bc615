/*
 * Holds one record that combines fields from the MID_NOTA_LOTE, MID_NOTA_LOTE_MOV and
 * MID_NOTA_LOTE_MOV_EMAIL tables, as the FilterDataKey entry on each property shows. Every data
 * property keeps its value in a private field, and its setter skips equal values; otherwise it
 * runs ValidateProperty, RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, in
 * that order. OnAfterAdd gives a newly added record a fresh EntityUniqueKey and random
 * non-negative ids for the lote, movement and e-mail records. A parallel set of VisualStateRule
 * properties holds per-field presentation state, is kept out of both serializers, and raises only
 * RaisePropertyChanged.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Descrição da ViewceDsMidNotaLoteToLog: 
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "MidNotaLoteToLog")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteToLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaLoteToLog : Entity
    {
        
        /// <summary>
        /// Backing fields for the data properties. Each is written only through its own property,
        /// apart from _entityUniqueKey, which the EntityUniqueKey getter also writes. Non-nullable
        /// value fields start at their type defaults. So an unassigned DataEnvioMov or DataLote
        /// reads as DateTime.MinValue, and an unassigned IdNota or QtdeEnvio reads as 0.
        /// </summary>
        private string _CodStatus;
        
        private string _CodStatusNota;
        
        /// <summary>
        /// Nullable fields such as this one start as null. Their setters compare with the lifted !=
        /// operator, so assigning null to a field that already holds null changes nothing and
        /// raises no events.
        /// </summary>
        private System.Nullable<System.DateTime> _DataEnvioEmail;
        
        /// <summary>
        /// Unlike the e-mail send date above, this movement send date is a plain DateTime and can
        /// never be null; it reads DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _DataEnvioMov;
        
        private System.DateTime _DataLote;
        
        private System.Nullable<System.DateTime> _DataRetornoEmail;
        
        private System.Nullable<System.DateTime> _DataRetornoMov;
        
        private string _DescrStatus;
        
        private string _DescrStatusNota;
        
        private string _EmailEnvio;
        
        private int _IdNota;
        
        private System.Nullable<int> _IdNotaCc;
        
        private int _IdNotaLote;
        
        /// <summary>
        /// Within this class it is only ever assigned 0, by the constructor when setDefaults is
        /// true and again by OnAfterAdd.
        /// </summary>
        private int _IdNotaLoteDelete;
        
        private int _IdNotaLoteMov;
        
        private System.Nullable<int> _IdNotaLoteMovEmail;
        
        private int _IdServicoDetalhe;
        
        /// <summary>
        /// A nullable Guid, so a record may carry no token. Unlike _entityUniqueKey, nothing in
        /// this class generates a value for it.
        /// </summary>
        private System.Nullable<System.Guid> _IdToken;
        
        private string _NrRecibo;
        
        private int _QtdeEnvio;
        
        private string _XmlLote;
        
        private string _XmlRetorno;
        
        /// <summary>
        /// Starts as the default Guid and is filled lazily by the EntityUniqueKey getter, so the
        /// first read of the key assigns it, not construction.
        /// </summary>
        private System.Guid _entityUniqueKey;
        
        /// <summary>
        /// Presentation-state fields, one for each data property except EntityUniqueKey. They are
        /// reached only through the StateRule properties, which bypass validation and the
        /// data-member change events.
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
        
        private VisualStateRule _IdNotaCcStateRule;
        
        private VisualStateRule _IdNotaLoteStateRule;
        
        private VisualStateRule _IdNotaLoteDeleteStateRule;
        
        private VisualStateRule _IdNotaLoteMovStateRule;
        
        private VisualStateRule _IdNotaLoteMovEmailStateRule;
        
        private VisualStateRule _IdServicoDetalheStateRule;
        
        private VisualStateRule _IdTokenStateRule;
        
        private VisualStateRule _NrReciboStateRule;
        
        private VisualStateRule _QtdeEnvioStateRule;
        
        private VisualStateRule _XmlLoteStateRule;
        
        private VisualStateRule _XmlRetornoStateRule;
        
        #region Construtores
        
        /// <summary>
        /// Parameterless construction passes true, so every instance built this way goes through
        /// the setDefaults branch.
        /// </summary>
        public MidNotaLoteToLog() : this(true)
        {
        }
        
        /// <summary>
        /// The flag decides only whether IdNotaLoteDelete is assigned; every other field keeps its
        /// type default either way.
        /// </summary>
        public MidNotaLoteToLog(bool setDefaults)
        {
            if ((setDefaults == true))
            {
                // Worked case: a new instance already holds 0 in _IdNotaLoteDelete. So this
                // assignment fails the setter's inequality test and skips ValidateProperty and
                // both change events, and the two constructors end up with identical field values.
                this.IdNotaLoteDelete = 0;
            }
        }
        #endregion
        /// <summary>
        /// CodStatus is limited to 10 characters by BeltaroStringLength and is checked in
        /// ValidateProperty before storing. RoundtripOriginal sends the loaded value back with
        /// updates.
        /// </summary>
        [EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodStatus", EmitDefaultValue = true)]
        [Display(Name = "Status Sefaz - Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS]")]
        public string CodStatus
        {
            // Returns the stored code with no trimming or default, so a record whose code was
            // never assigned reads null.
            get
            {
                return this._CodStatus;
            }
            set
            {
                // The test uses string equality by value, so assigning an equal string, even a
                // different instance, skips validation and both events. Null and empty differ:
                // going from null to an empty string counts as a change and runs the full
                // sequence.
                if ((this._CodStatus != value))
                {
                    // Validation comes before the changing event and before the write, so it
                    // receives the new value while the field still holds the old one.
                    this.ValidateProperty("CodStatus", value);
                    // Changing is raised before the write and Changed after it. Listeners of the
                    // first still read the old value, and listeners of the second read the new
                    // one, so the assignment has to stay between the two calls.
                    this.RaiseDataMemberChanging("CodStatus");
                    this._CodStatus = value;
                    this.RaiseDataMemberChanged("CodStatus");
                }
            }
        }
        
        /// <summary>
        /// Same 10-character limit and setter sequence as CodStatus, but mapped to the
        /// COD_STATUS_NOTA column. IsRequired = true makes DataContractSerializer reject input that
        /// lacks this member, and EmitDefaultValue = true writes it even when it is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodStatusNota", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Status Sefaz - Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS_NOTA]")]
        public string CodStatusNota
        {
            get
            {
                return this._CodStatusNota;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive, so a code that differs
                // only in letter case counts as a change.
                if ((this._CodStatusNota != value))
                {
                    this.ValidateProperty("CodStatusNota", value);
                    this.RaiseDataMemberChanging("CodStatusNota");
                    this._CodStatusNota = value;
                    this.RaiseDataMemberChanged("CodStatusNota");
                }
            }
        }
        
        /// <summary>
        /// Nullable e-mail send date from MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO, with DataFormatString
        /// G for display. A null is stored and compared like any other value, so clearing a set
        /// date counts as a change.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataEnvioEmail", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Data Envio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Nullable<System.DateTime> DataEnvioEmail
        {
            // Returns null when no send date is stored, so callers have to check HasValue before
            // reading Value, which throws on null.
            get
            {
                return this._DataEnvioEmail;
            }
            set
            {
                // The lifted != treats null and a date as different and compares two dates by
                // ticks alone, ignoring DateTime.Kind. Re-assigning the same instant with another
                // Kind is therefore skipped.
                if ((this._DataEnvioEmail != value))
                {
                    this.ValidateProperty("DataEnvioEmail", value);
                    this.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    this.RaiseDataMemberChanged("DataEnvioEmail");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable send date from MID_NOTA_LOTE_MOV.DATA_ENVIO. It shares the Display name
        /// "Data Envio" with DataEnvioEmail, so generated labels read the same and only
        /// FilterDataKey tells the two apart.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataEnvioMov", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Data Envio", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_ENVIO]")]
        public System.DateTime DataEnvioMov
        {
            get
            {
                return this._DataEnvioMov;
            }
            set
            {
                // DateTime equality compares ticks only. For example, 10:00 Local and 10:00 Utc on
                // the same day are equal, so the second assignment raises nothing and the stored
                // Kind stays as first set.
                if ((this._DataEnvioMov != value))
                {
                    this.ValidateProperty("DataEnvioMov", value);
                    this.RaiseDataMemberChanging("DataEnvioMov");
                    this._DataEnvioMov = value;
                    this.RaiseDataMemberChanged("DataEnvioMov");
                }
            }
        }
        
        /// <summary>
        /// Batch date taken from MID_NOTA_LOTE itself, unlike the send and return dates, which come
        /// from the movement and e-mail tables.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataLote", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Data Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]")]
        public System.DateTime DataLote
        {
            get
            {
                return this._DataLote;
            }
            set
            {
                if ((this._DataLote != value))
                {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }
        
        /// <summary>
        /// Nullable return date of the e-mail record. Together with DataEnvioEmail, it is one of
        /// the two dates mapped from MID_NOTA_LOTE_MOV_EMAIL.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataRetornoEmail", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Data Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO]")]
        public System.Nullable<System.DateTime> DataRetornoEmail
        {
            get
            {
                return this._DataRetornoEmail;
            }
            set
            {
                if ((this._DataRetornoEmail != value))
                {
                    this.ValidateProperty("DataRetornoEmail", value);
                    this.RaiseDataMemberChanging("DataRetornoEmail");
                    this._DataRetornoEmail = value;
                    this.RaiseDataMemberChanged("DataRetornoEmail");
                }
            }
        }
        
        /// <summary>
        /// Return date of the movement record. It is nullable, unlike DataEnvioMov, so a record can
        /// carry a movement send date without a return date.
        /// </summary>
        [RoundtripOriginal]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataRetornoMov", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Data Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_RETORNO]")]
        public System.Nullable<System.DateTime> DataRetornoMov
        {
            get
            {
                return this._DataRetornoMov;
            }
            set
            {
                // Setting null on a record that holds a return date counts as a change and raises
                // both events; setting null again afterwards does nothing.
                if ((this._DataRetornoMov != value))
                {
                    this.ValidateProperty("DataRetornoMov", value);
                    this.RaiseDataMemberChanging("DataRetornoMov");
                    this._DataRetornoMov = value;
                    this.RaiseDataMemberChanged("DataRetornoMov");
                }
            }
        }
        
        /// <summary>
        /// Status description capped at 3500 characters by BeltaroStringLength, matching Precision
        /// 3500 in FunctionalPoint. It is the MID_NOTA_LOTE_MOV counterpart of the shorter
        /// DescrStatusNota.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescrStatus", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Descr Status", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(3500)]
        [FunctionalPoint("Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS]")]
        public string DescrStatus
        {
            get
            {
                return this._DescrStatus;
            }
            set
            {
                if ((this._DescrStatus != value))
                {
                    this.ValidateProperty("DescrStatus", value);
                    this.RaiseDataMemberChanging("DescrStatus");
                    this._DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
                }
            }
        }
        
        /// <summary>
        /// Note status description capped at 250 characters, much shorter than the 3500 allowed for
        /// DescrStatus, so text copied between the two can exceed this limit.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescrStatusNota", EmitDefaultValue = true)]
        [Display(Name = "Descr Status Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA]")]
        public string DescrStatusNota
        {
            get
            {
                return this._DescrStatusNota;
            }
            set
            {
                if ((this._DescrStatusNota != value))
                {
                    this.ValidateProperty("DescrStatusNota", value);
                    this.RaiseDataMemberChanging("DescrStatusNota");
                    this._DescrStatusNota = value;
                    this.RaiseDataMemberChanged("DescrStatusNota");
                }
            }
        }
        
        /// <summary>
        /// Destination address of the e-mail record, capped at 100 characters. It is held as plain
        /// text with no format check in this class.
        /// </summary>
        [EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "EmailEnvio", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO]")]
        [Display(Name = "E-mail", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(100)]
        public string EmailEnvio
        {
            get
            {
                return this._EmailEnvio;
            }
            set
            {
                if ((this._EmailEnvio != value))
                {
                    this.ValidateProperty("EmailEnvio", value);
                    this.RaiseDataMemberChanging("EmailEnvio");
                    this._EmailEnvio = value;
                    this.RaiseDataMemberChanged("EmailEnvio");
                }
            }
        }
        
        /// <summary>
        /// Note id reached through the MNOTA relation of MID_NOTA_LOTE, per FilterDataKey, and
        /// edited with a LookUpTextBox. As a non-nullable int it reads 0 until set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MNOTA.ID_NOTA]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id. Nota", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
                    // Validation sees the new id while the field still holds the old one. For
                    // example, changing from 5 to 7 validates 7 before either event fires.
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key from MID_NOTA_LOTE.ID_NOTA_CC_FK. AutoGenerateField = false keeps
        /// it off generated forms, but its DataMember attribute still includes it in serialized
        /// data.
        /// </summary>
        [EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNotaCc", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [Display(Name = "Id Nota Cc", Description = "", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_CC_FK]")]
        public System.Nullable<int> IdNotaCc
        {
            get
            {
                return this._IdNotaCc;
            }
            set
            {
                if ((this._IdNotaCc != value))
                {
                    this.ValidateProperty("IdNotaCc", value);
                    this.RaiseDataMemberChanging("IdNotaCc");
                    this._IdNotaCc = value;
                    this.RaiseDataMemberChanged("IdNotaCc");
                }
            }
        }
        
        /// <summary>
        /// FunctionalPoint marks this batch id IsAutomaticSequency true and IsEditable false.
        /// Within this class its value comes from OnAfterAdd, which draws a random non-negative
        /// int.
        /// </summary>
        [Display(Name = "Id. Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNotaLote", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
        public int IdNotaLote
        {
            get
            {
                return this._IdNotaLote;
            }
            set
            {
                // Assigning the current id again is skipped. On a fresh instance, a random draw of
                // 0 in OnAfterAdd would equal the default and raise nothing.
                if ((this._IdNotaLote != value))
                {
                    this.ValidateProperty("IdNotaLote", value);
                    this.RaiseDataMemberChanging("IdNotaLote");
                    this._IdNotaLote = value;
                    this.RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }
        
        /// <summary>
        /// Not mapped to a table column: FunctionalPoint gives FilterDataKey 0, DefaultValue 0 and
        /// ExcludedAsFilter true. Its Display name is empty and its Order is 0, whereas the other
        /// properties use -1.
        /// </summary>
        [EditableAttribute(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNotaLoteDelete", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
        public int IdNotaLoteDelete
        {
            get
            {
                return this._IdNotaLoteDelete;
            }
            set
            {
                if ((this._IdNotaLoteDelete != value))
                {
                    this.ValidateProperty("IdNotaLoteDelete", value);
                    this.RaiseDataMemberChanging("IdNotaLoteDelete");
                    this._IdNotaLoteDelete = value;
                    this.RaiseDataMemberChanged("IdNotaLoteDelete");
                }
            }
        }
        
        /// <summary>
        /// Movement record id, also an automatic sequence per FunctionalPoint, but marked editable
        /// there, unlike IdNotaLote.
        /// </summary>
        [EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNotaLoteMov", EmitDefaultValue = true)]
        [Display(Name = "Id. Movimentação Lote", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        public int IdNotaLoteMov
        {
            get
            {
                return this._IdNotaLoteMov;
            }
            set
            {
                if ((this._IdNotaLoteMov != value))
                {
                    this.ValidateProperty("IdNotaLoteMov", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMov");
                    this._IdNotaLoteMov = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }
        
        /// <summary>
        /// Nullable id of the e-mail record, mapped to
        /// MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL and filled by OnAfterAdd for newly added
        /// records.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNotaLoteMovEmail", EmitDefaultValue = true)]
        [Display(Name = "Id. Envio E-mail", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL]")]
        public System.Nullable<int> IdNotaLoteMovEmail
        {
            get
            {
                return this._IdNotaLoteMovEmail;
            }
            set
            {
                // OnAfterAdd's int result converts implicitly to int?. Against a null field any
                // number, 0 included, counts as a change and raises both events.
                if ((this._IdNotaLoteMovEmail != value))
                {
                    this.ValidateProperty("IdNotaLoteMovEmail", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMovEmail");
                    this._IdNotaLoteMovEmail = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMovEmail");
                }
            }
        }
        
        /// <summary>
        /// Service-detail id labelled WebService. It is reached through the MSERVICO_DETALHE
        /// relation of MID_NOTA_LOTE and edited with a lookup box.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "WebService", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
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
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }
        
        /// <summary>
        /// Token reference from MID_NOTA_LOTE.ID_TOKEN_FK. Nothing in this class assigns it, so it
        /// stays null until a caller or deserialization sets it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdToken", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Token Fk", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_TOKEN_FK]")]
        public System.Nullable<System.Guid> IdToken
        {
            get
            {
                return this._IdToken;
            }
            set
            {
                // Two tokens compare equal only when both are null or both hold the same 128-bit
                // value; any other pair runs the full validation and event sequence.
                if ((this._IdToken != value))
                {
                    this.ValidateProperty("IdToken", value);
                    this.RaiseDataMemberChanging("IdToken");
                    this._IdToken = value;
                    this.RaiseDataMemberChanged("IdToken");
                }
            }
        }
        
        /// <summary>
        /// Receipt number of at most 25 characters, stored on MID_NOTA_LOTE rather than on the
        /// movement table.
        /// </summary>
        [EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Número Recibo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "NrRecibo", EmitDefaultValue = true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.NR_RECIBO]")]
        public string NrRecibo
        {
            get
            {
                return this._NrRecibo;
            }
            set
            {
                if ((this._NrRecibo != value))
                {
                    this.ValidateProperty("NrRecibo", value);
                    this.RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    this.RaiseDataMemberChanged("NrRecibo");
                }
            }
        }
        
        /// <summary>
        /// Send count from MID_NOTA_LOTE_MOV.QTDE_ENVIO. Nothing in this class increments it, so it
        /// changes only when assigned from outside.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "QtdeEnvio", EmitDefaultValue = true)]
        [Display(Name = "Quantidade de Envios", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.QTDE_ENVIO]")]
        public int QtdeEnvio
        {
            get
            {
                return this._QtdeEnvio;
            }
            set
            {
                // Plain int comparison, so re-assigning the current count is ignored. Any int,
                // negative included, reaches ValidateProperty unchanged.
                if ((this._QtdeEnvio != value))
                {
                    this.ValidateProperty("QtdeEnvio", value);
                    this.RaiseDataMemberChanging("QtdeEnvio");
                    this._QtdeEnvio = value;
                    this.RaiseDataMemberChanged("QtdeEnvio");
                }
            }
        }
        
        /// <summary>
        /// Precision 0 and no BeltaroStringLength mean no length limit is checked on the batch XML.
        /// </summary>
        [EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "XmlLote", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Xml", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.XML_LOTE]")]
        public string XmlLote
        {
            get
            {
                return this._XmlLote;
            }
            set
            {
                if ((this._XmlLote != value))
                {
                    this.ValidateProperty("XmlLote", value);
                    this.RaiseDataMemberChanging("XmlLote");
                    this._XmlLote = value;
                    this.RaiseDataMemberChanged("XmlLote");
                }
            }
        }
        
        /// <summary>
        /// Return XML from MID_NOTA_LOTE_MOV. Like XmlLote, it has Precision 0, no
        /// BeltaroStringLength and an EditBox editor.
        /// </summary>
        [Display(Name = "Xml Retorno", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "XmlRetorno", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.XML_RETORNO]")]
        public string XmlRetorno
        {
            get
            {
                return this._XmlRetorno;
            }
            set
            {
                // String equality checks the reference first, then the length, then each
                // character. An equal but separate copy of a long XML text is therefore compared
                // in full before the assignment is skipped.
                if ((this._XmlRetorno != value))
                {
                    this.ValidateProperty("XmlRetorno", value);
                    this.RaiseDataMemberChanging("XmlRetorno");
                    this._XmlRetorno = value;
                    this.RaiseDataMemberChanged("XmlRetorno");
                }
            }
        }
        
        /// <summary>
        /// The only member marked [Key], so it serves as the entity's identity. Its DataMember
        /// omits IsRequired, which makes it the one data member that serialized input may leave out
        /// without the deserializer failing.
        /// </summary>
        [RoundtripOriginal]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // When IsNullOrEmpty holds, the getter writes the field directly, bypassing
                // ValidateProperty and all change events. Reading the key can thus change it
                // without any listener being told, and later reads return the same value.
                if (this._entityUniqueKey.IsNullOrEmpty())
                {
                    this._entityUniqueKey = System.Guid.NewGuid();
                }
                return this._entityUniqueKey;
            }
            set
            {
                // The setter compares against the field, not the getter, so assigning a key never
                // triggers the lazy generation above.
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #region Métodos de Extensibilidade
        /// <summary>
        /// Chamado após o processo de Inserção.
        /// </summary>
        public void OnAfterAdd()
        {
            // Adicionando chave na perspectiva.
            this.EntityUniqueKey = Guid.NewGuid();
            // Each generated id takes the first four bytes of a new Guid as a little-endian Int32
            // and masks off the sign bit, so the result lies in 0 to int.MaxValue. For example,
            // the bytes FF FF FF FF read as -1 and become int.MaxValue (2147483647).
            this.IdNotaLote = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Goes through the setter. A new instance already holds 0, so this normally raises
            // nothing, but it does reset any non-zero value back to 0 with full notification.
            this.IdNotaLoteDelete = 0;
            // Uses the same derivation as IdNotaLote but a separate Guid, so the two ids are drawn
            // independently. A value of 0 is possible only if the four bytes read as 0 or
            // int.MinValue.
            this.IdNotaLoteMov = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // A third independent draw, this time into a nullable id. After this line the value is
            // never null and, like the other two ids, lies between 0 and int.MaxValue.
            this.IdNotaLoteMovEmail = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Chamado antes do processo de Exclusão.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region Controle de Contexto
        /// <summary>
        /// Every read returns null. IgnoreDataMember and XmlIgnore keep it out of both DataContract
        /// and XML serialization, so it is neither sent nor read back.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion
        #region 
        
        /// <summary>
        /// Presentation state for CodStatus. Unlike the data setters, this one skips
        /// ValidateProperty and the data-member events and raises only RaisePropertyChanged, and
        /// both ignore attributes keep it out of transferred data.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodStatusStateRule
        {
            get
            {
                return this._CodStatusStateRule;
            }
            set
            {
                // An instance that != treats as equal raises nothing, while assigning null over a
                // set rule counts as a change and notifies.
                if ((this._CodStatusStateRule != value))
                {
                    this._CodStatusStateRule = value;
                    // The name raised is the state-rule property's own name, not CodStatus, so
                    // bindings to the data value itself are not refreshed by this change.
                    this.RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodStatusNotaStateRule
        {
            get
            {
                return this._CodStatusNotaStateRule;
            }
            set
            {
                if ((this._CodStatusNotaStateRule != value))
                {
                    this._CodStatusNotaStateRule = value;
                    this.RaisePropertyChanged("CodStatusNotaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for DataEnvioEmail. It follows the same pattern, raising notification
        /// under its own name and never touching the date or its validation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioEmailStateRule
        {
            get
            {
                return this._DataEnvioEmailStateRule;
            }
            set
            {
                if ((this._DataEnvioEmailStateRule != value))
                {
                    this._DataEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("DataEnvioEmailStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioMovStateRule
        {
            get
            {
                return this._DataEnvioMovStateRule;
            }
            set
            {
                if ((this._DataEnvioMovStateRule != value))
                {
                    this._DataEnvioMovStateRule = value;
                    this.RaisePropertyChanged("DataEnvioMovStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for DataLote. Replacing it does not alter DataLote or any
        /// change-tracking of data members.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataLoteStateRule
        {
            get
            {
                return this._DataLoteStateRule;
            }
            set
            {
                if ((this._DataLoteStateRule != value))
                {
                    this._DataLoteStateRule = value;
                    this.RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataRetornoEmailStateRule
        {
            get
            {
                return this._DataRetornoEmailStateRule;
            }
            set
            {
                if ((this._DataRetornoEmailStateRule != value))
                {
                    this._DataRetornoEmailStateRule = value;
                    this.RaisePropertyChanged("DataRetornoEmailStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataRetornoMovStateRule
        {
            get
            {
                return this._DataRetornoMovStateRule;
            }
            set
            {
                if ((this._DataRetornoMovStateRule != value))
                {
                    this._DataRetornoMovStateRule = value;
                    this.RaisePropertyChanged("DataRetornoMovStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for DescrStatus. Like every StateRule property it is neither
        /// serialized nor validated, so it does not survive a round trip through either serializer.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusStateRule
        {
            get
            {
                return this._DescrStatusStateRule;
            }
            set
            {
                if ((this._DescrStatusStateRule != value))
                {
                    this._DescrStatusStateRule = value;
                    this.RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusNotaStateRule
        {
            get
            {
                return this._DescrStatusNotaStateRule;
            }
            set
            {
                if ((this._DescrStatusNotaStateRule != value))
                {
                    this._DescrStatusNotaStateRule = value;
                    this.RaisePropertyChanged("DescrStatusNotaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailEnvioStateRule
        {
            get
            {
                return this._EmailEnvioStateRule;
            }
            set
            {
                if ((this._EmailEnvioStateRule != value))
                {
                    this._EmailEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for IdNota. A null rule is accepted and stored like any other value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if ((this._IdNotaStateRule != value))
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaCcStateRule
        {
            get
            {
                return this._IdNotaCcStateRule;
            }
            set
            {
                if ((this._IdNotaCcStateRule != value))
                {
                    this._IdNotaCcStateRule = value;
                    this.RaisePropertyChanged("IdNotaCcStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for IdNotaLote, which OnAfterAdd fills automatically. Assigning this
        /// rule has no effect on that generation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteStateRule
        {
            get
            {
                return this._IdNotaLoteStateRule;
            }
            set
            {
                if ((this._IdNotaLoteStateRule != value))
                {
                    this._IdNotaLoteStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Exists for IdNotaLoteDelete as well, even though that property is excluded as a filter.
        /// Every data property except EntityUniqueKey has exactly one StateRule counterpart, 22 in
        /// all.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdNotaLoteDeleteStateRule
        {
            get
            {
                return this._IdNotaLoteDeleteStateRule;
            }
            set
            {
                if ((this._IdNotaLoteDeleteStateRule != value))
                {
                    this._IdNotaLoteDeleteStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteDeleteStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            get
            {
                return this._IdNotaLoteMovStateRule;
            }
            set
            {
                if ((this._IdNotaLoteMovStateRule != value))
                {
                    this._IdNotaLoteMovStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteMovStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for the nullable e-mail id. It holds its rule independently of
        /// whether IdNotaLoteMovEmail is null.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdNotaLoteMovEmailStateRule
        {
            get
            {
                return this._IdNotaLoteMovEmailStateRule;
            }
            set
            {
                if ((this._IdNotaLoteMovEmailStateRule != value))
                {
                    this._IdNotaLoteMovEmailStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteMovEmailStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for IdServicoDetalhe; the notification name matches the property name
        /// character for character.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return this._IdServicoDetalheStateRule;
            }
            set
            {
                if ((this._IdServicoDetalheStateRule != value))
                {
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for IdToken. Like the others, it starts null and stays null until
        /// assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdTokenStateRule
        {
            get
            {
                return this._IdTokenStateRule;
            }
            set
            {
                if ((this._IdTokenStateRule != value))
                {
                    this._IdTokenStateRule = value;
                    this.RaisePropertyChanged("IdTokenStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NrReciboStateRule
        {
            get
            {
                return this._NrReciboStateRule;
            }
            set
            {
                if ((this._NrReciboStateRule != value))
                {
                    this._NrReciboStateRule = value;
                    this.RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for QtdeEnvio; reading it never creates a rule, unlike the
        /// EntityUniqueKey getter, which fills its field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeEnvioStateRule
        {
            get
            {
                return this._QtdeEnvioStateRule;
            }
            set
            {
                if ((this._QtdeEnvioStateRule != value))
                {
                    this._QtdeEnvioStateRule = value;
                    this.RaisePropertyChanged("QtdeEnvioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Presentation state for XmlLote. Only RaisePropertyChanged fires, so data-member change
        /// tracking sees no change when this rule is swapped.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule XmlLoteStateRule
        {
            get
            {
                return this._XmlLoteStateRule;
            }
            set
            {
                if ((this._XmlLoteStateRule != value))
                {
                    this._XmlLoteStateRule = value;
                    this.RaisePropertyChanged("XmlLoteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Last StateRule property. A new data property keeps the one-to-one pairing only if it
        /// gets its own field, StateRule property and matching notification name in the same way.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule XmlRetornoStateRule
        {
            get
            {
                return this._XmlRetornoStateRule;
            }
            set
            {
                if ((this._XmlRetornoStateRule != value))
                {
                    this._XmlRetornoStateRule = value;
                    this.RaisePropertyChanged("XmlRetornoStateRule");
                }
            }
        }
        #endregion
    }
}
