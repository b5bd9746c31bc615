/*
 * Holds one row of the CCLASSTRIB table as a serializable entity. Its key is the pair CclasstribPk
 * and CstIbsCbs, and there is one backing field and one visual-state-rule property for each of its
 * 39 data properties. Every data setter follows the same path: return when the value is unchanged,
 * call ValidateProperty, raise RaiseDataMemberChanging, store the value, then raise
 * RaiseDataMemberChanged. The two key getters also turn a null field into String.Empty. The static
 * OnSearching hook narrows a query of these entities to the rows named in the LJ_ETL_REPOSITORIO
 * change log, but only when an "Exporting" search is present and its CARGA value is false.
 * CreateMetaDataMaps adds the column mapping for 37 of the data properties and leaves out
 * TabelaRep and FiltroRep.
 */
namespace Beltaro.ETL9001.BO.LjEtlCClassTrib {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region Class Cclasstrib
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "Cclasstrib")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_cclasstribPk == null) _cclasstribPk =  String.Empty;
            if (_cstIbsCbs == null) _cstIbsCbs =  String.Empty;")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCClassTribDomainService:LxStatusRegistro];CompositionHierarchy[Cclasstrib];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CCLASSTRIB];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "CCLASSTRIB.CCLASSTRIB_PK,CCLASSTRIB.CST_IBS_CBS", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public partial class Cclasstrib : global::Beltaro.Data.Entity {
        #region Simple Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Anexo", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Anexo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.ANEXO")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.ANEXO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<short> Anexo {
            // Returns the stored short? unchanged. Null means no value is held, and any value lies
            // in the short range of -32768 to 32767, so a caller with a wider number must narrow
            // it before assigning.
            get {
                return this._Anexo;
            }
            set {
                // The old value is copied into a local first, and the compare below decides
                // whether anything happens at all. Assigning the current value again skips
                // validation and both notifications.
                System.Nullable<short> oldValue = this._Anexo;
                // Lifted != on short? treats two nulls as equal and null against 0 as different.
                // Assigning null to a null Anexo therefore does nothing, while assigning 0 to it
                // runs the full path.
                if ((oldValue != value)) {
                    // Validation comes before both notifications and before the store. If
                    // ValidateProperty throws, no changing notification has been raised and _Anexo
                    // still holds its old value.
                    this.ValidateProperty("Anexo", value);
                    // Code that runs inside RaiseDataMemberChanging still reads the old Anexo,
                    // because the field is written only on the next line.
                    this.RaiseDataMemberChanging("Anexo");
                    this._Anexo = value;
                    // Raised after the store, so code run inside it reads the new value. Swapping
                    // this line with the assignment above would give that code the old value
                    // instead.
                    this.RaiseDataMemberChanged("Anexo");
                }
            }
        }
        /// <summary>
        /// Starts null because the constructor assigns nothing. Only the setter above writes it.
        /// </summary>
        private System.Nullable<short> _Anexo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CclasstribPk", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Cclasstrib Pk", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Key()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.CCLASSTRIB_PK")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.CCLASSTRIB_PK]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CclasstribPk {
            // Never returns null: a null or empty field is replaced by String.Empty and stored.
            // The getter writes the field without calling ValidateProperty or either notification,
            // so the first read on a new entity silently changes _CclasstribPk from null to "".
            get {
                if (string.IsNullOrEmpty(this._CclasstribPk)) { this._CclasstribPk = String.Empty; }
                return this._CclasstribPk;
            }
            set {
                // Compares with the raw field, which stays null until the getter or the setter
                // writes it. Assigning "" to a fresh entity therefore counts as a change and
                // raises both notifications; after one read of CclasstribPk, the same assignment
                // is skipped.
                if ((this._CclasstribPk != value)) {
                    // The setter accepts null. Setting null after "B2" runs validation, notifies
                    // and stores null; the next read returns "" and writes "" back into the field.
                    this.ValidateProperty("CclasstribPk", value);
                    this.RaiseDataMemberChanging("CclasstribPk");
                    this._CclasstribPk = value;
                    this.RaiseDataMemberChanged("CclasstribPk");
                }
            }
        }
        /// <summary>
        /// First of the two key members, marked by the Key attribute here and by IsKey in
        /// CreateMetaDataMaps. Its DataMember is IsRequired, so DataContract deserialization
        /// rejects a payload that lacks CclasstribPk.
        /// </summary>
        private string _CclasstribPk;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CstIbsCbs", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Cst Ibs Cbs", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Key()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.CST_IBS_CBS")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.CST_IBS_CBS]")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CstIbsCbs {
            // Uses the same normalization as CclasstribPk. An entity with neither key set reads
            // its key as the pair ("", ""), so code comparing keys must treat "" rather than null
            // as the unset value.
            get {
                if (string.IsNullOrEmpty(this._CstIbsCbs)) { this._CstIbsCbs = String.Empty; }
                return this._CstIbsCbs;
            }
            set {
                // No length check happens in this setter. A string of 11 characters passes the
                // compare and is stored unless ValidateProperty throws on the limit of 10 named by
                // the length attribute.
                if ((this._CstIbsCbs != value)) {
                    this.ValidateProperty("CstIbsCbs", value);
                    this.RaiseDataMemberChanging("CstIbsCbs");
                    this._CstIbsCbs = value;
                    // The key has changed once this returns. This setter does not touch FiltroRep,
                    // even though FiltroRep's publication expression also reads the CST_IBS_CBS
                    // column.
                    this.RaiseDataMemberChanged("CstIbsCbs");
                }
            }
        }
        /// <summary>
        /// Second key member. Together with CclasstribPk it makes up the two columns listed as
        /// PrimaryKeys on the class, so two entities that differ only in CstIbsCbs have different
        /// keys.
        /// </summary>
        private string _CstIbsCbs;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "DataAtualizacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Data Atualizacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.DATA_ATUALIZACAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.DATA_ATUALIZACAO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DataAtualizacao {
            // Returns the stored DateTime? without conversion, so its Kind and time of day are
            // whatever the caller supplied.
            get {
                return this._DataAtualizacao;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._DataAtualizacao;
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // marked Utc over one marked Local counts as unchanged and keeps the old Kind,
                // while a value one tick later counts as a change.
                if ((oldValue != value)) {
                    this.ValidateProperty("DataAtualizacao", value);
                    this.RaiseDataMemberChanging("DataAtualizacao");
                    this._DataAtualizacao = value;
                    // No other setter in this class writes DataAtualizacao; it changes only when
                    // it is assigned directly.
                    this.RaiseDataMemberChanged("DataAtualizacao");
                }
            }
        }
        /// <summary>
        /// Null by default. Under the lifted compare, null differs from DateTime.MinValue, so
        /// assigning MinValue to a null field counts as a change.
        /// </summary>
        private System.Nullable<System.DateTime> _DataAtualizacao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescCclasstrib", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Desc Cclasstrib", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.DESC_CCLASSTRIB")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.DESC_CCLASSTRIB]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string DescCclasstrib {
            // Returns the raw field, so an unassigned value reads as null even though the property
            // carries required attributes. Only the two key getters normalize null.
            get {
                return this._DescCclasstrib;
            }
            set {
                // String != compares characters ordinally. Changing "abc" to "ABC" is a change,
                // while assigning an equal string that was built elsewhere is skipped.
                if ((this._DescCclasstrib != value)) {
                    this.ValidateProperty("DescCclasstrib", value);
                    this.RaiseDataMemberChanging("DescCclasstrib");
                    this._DescCclasstrib = value;
                    this.RaiseDataMemberChanged("DescCclasstrib");
                }
            }
        }
        /// <summary>
        /// Required on its DataMember as well, so DataContract deserialization rejects a payload
        /// without DescCclasstrib before this property can be read.
        /// </summary>
        private string _DescCclasstrib;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescCstIbsCbs", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Desc Cst Ibs Cbs", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.DESC_CST_IBS_CBS")]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.DESC_CST_IBS_CBS]")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string DescCstIbsCbs {
            // Plain getter that returns null until assigned. Its attributes name a length of 250
            // and mark it required, but neither the getter nor the setter checks either rule
            // itself.
            get {
                return this._DescCstIbsCbs;
            }
            set {
                // There is no normalization here, so changing null to "" counts as a change: both
                // notifications fire and "" is stored. A key property would already read "" after
                // a single get.
                if ((this._DescCstIbsCbs != value)) {
                    this.ValidateProperty("DescCstIbsCbs", value);
                    this.RaiseDataMemberChanging("DescCstIbsCbs");
                    this._DescCstIbsCbs = value;
                    this.RaiseDataMemberChanged("DescCstIbsCbs");
                }
            }
        }
        /// <summary>
        /// Holds exactly the last value that passed the compare and ValidateProperty.
        /// </summary>
        private string _DescCstIbsCbs;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "DtFimVigencia", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Dt Fim Vigencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.DT_FIM_VIGENCIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.DT_FIM_VIGENCIA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DtFimVigencia {
            // Nothing here relates DtFimVigencia to DtIniVigencia. Each setter checks only its own
            // previous value, so the two values are stored as given whichever of them is later.
            get {
                return this._DtFimVigencia;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._DtFimVigencia;
                // Clearing an already-null value is skipped before ValidateProperty runs, so no
                // notification ever reports a null-to-null assignment.
                if ((oldValue != value)) {
                    this.ValidateProperty("DtFimVigencia", value);
                    this.RaiseDataMemberChanging("DtFimVigencia");
                    this._DtFimVigencia = value;
                    this.RaiseDataMemberChanged("DtFimVigencia");
                }
            }
        }
        /// <summary>
        /// Null until assigned. The DataMember sets EmitDefaultValue = true, so a null is still
        /// written out when the entity is serialized through DataContract.
        /// </summary>
        private System.Nullable<System.DateTime> _DtFimVigencia;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "DtIniVigencia", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Dt Ini Vigencia", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.DT_INI_VIGENCIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.DT_INI_VIGENCIA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<System.DateTime> DtIniVigencia {
            // Returned with any time-of-day part intact, because nothing truncates it to a date.
            // Two values on the same day at different hours are different values.
            get {
                return this._DtIniVigencia;
            }
            set {
                System.Nullable<System.DateTime> oldValue = this._DtIniVigencia;
                // A difference of one tick is enough to run the full path: validation, changing
                // notification, store and changed notification.
                if ((oldValue != value)) {
                    this.ValidateProperty("DtIniVigencia", value);
                    this.RaiseDataMemberChanging("DtIniVigencia");
                    this._DtIniVigencia = value;
                    // Raised with the literal "DtIniVigencia". The three literals in each setter
                    // must match the property name, so renaming a property means updating all
                    // three, the matching StateRule name and its map entry.
                    this.RaiseDataMemberChanged("DtIniVigencia");
                }
            }
        }
        /// <summary>
        /// Null until assigned, with no default date.
        /// </summary>
        private System.Nullable<System.DateTime> _DtIniVigencia;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IndCredpresoper", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Ind Credpresoper", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.IND_CREDPRESOPER")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.IND_CREDPRESOPER]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> IndCredpresoper {
            // Three-state flag in which null, false and true are distinct values. Code that needs
            // a plain bool must choose a value for null; for example, GetValueOrDefault() reads
            // null as false.
            get {
                return this._IndCredpresoper;
            }
            set {
                System.Nullable<bool> oldValue = this._IndCredpresoper;
                // Changing null to false counts as a change and runs validation and both
                // notifications; assigning false over false returns at once.
                if ((oldValue != value)) {
                    this.ValidateProperty("IndCredpresoper", value);
                    this.RaiseDataMemberChanging("IndCredpresoper");
                    this._IndCredpresoper = value;
                    this.RaiseDataMemberChanged("IndCredpresoper");
                }
            }
        }
        /// <summary>
        /// Null by default, so a new entity holds neither true nor false here.
        /// </summary>
        private System.Nullable<bool> _IndCredpresoper;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IndEstornocred", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Ind Estornocred", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.IND_ESTORNOCRED")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.IND_ESTORNOCRED]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> IndEstornocred {
            // Returns null, false or true exactly as stored, with no default substituted.
            get {
                return this._IndEstornocred;
            }
            set {
                System.Nullable<bool> oldValue = this._IndEstornocred;
                // Changing true to null counts as a change, because the lifted != is true whenever
                // exactly one side is null.
                if ((oldValue != value)) {
                    this.ValidateProperty("IndEstornocred", value);
                    this.RaiseDataMemberChanging("IndEstornocred");
                    this._IndEstornocred = value;
                    this.RaiseDataMemberChanged("IndEstornocred");
                }
            }
        }
        /// <summary>
        /// Written only through the setter above, so each change passes through ValidateProperty
        /// first.
        /// </summary>
        private System.Nullable<bool> _IndEstornocred;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IndGtribregular", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Ind Gtribregular", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.IND_GTRIBREGULAR")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.IND_GTRIBREGULAR]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> IndGtribregular {
            // Stored as given. The setter writes only _IndGtribregular, so no other property is
            // recalculated when this flag changes.
            get {
                return this._IndGtribregular;
            }
            set {
                System.Nullable<bool> oldValue = this._IndGtribregular;
                // Assigning the current value again, including null over null, skips
                // ValidateProperty. A value stored earlier is therefore not re-checked by
                // assigning it a second time.
                if ((oldValue != value)) {
                    this.ValidateProperty("IndGtribregular", value);
                    this.RaiseDataMemberChanging("IndGtribregular");
                    this._IndGtribregular = value;
                    this.RaiseDataMemberChanged("IndGtribregular");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _IndGtribregular;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IndMonodif", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Ind Monodif", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.IND_MONODIF")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.IND_MONODIF]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> IndMonodif {
            // Independent of IndMonopadrao, IndMonoret and IndMonoreten. No setter here reads or
            // clears another flag, so any combination of the four can be held at once.
            get {
                return this._IndMonodif;
            }
            set {
                System.Nullable<bool> oldValue = this._IndMonodif;
                if ((oldValue != value)) {
                    this.ValidateProperty("IndMonodif", value);
                    this.RaiseDataMemberChanging("IndMonodif");
                    // The store sits between the two notifications, the same order that every data
                    // setter in this class keeps.
                    this._IndMonodif = value;
                    this.RaiseDataMemberChanged("IndMonodif");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _IndMonodif;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IndMonopadrao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Ind Monopadrao", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.IND_MONOPADRAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.IND_MONOPADRAO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> IndMonopadrao {
            // Null is kept separate from false, so a test of IndMonopadrao == false does not match
            // an entity that holds null.
            get {
                return this._IndMonopadrao;
            }
            set {
                System.Nullable<bool> oldValue = this._IndMonopadrao;
                // Only a real change gets past this check. Changing false to null passes it;
                // changing null to null does not.
                if ((oldValue != value)) {
                    this.ValidateProperty("IndMonopadrao", value);
                    this.RaiseDataMemberChanging("IndMonopadrao");
                    this._IndMonopadrao = value;
                    this.RaiseDataMemberChanged("IndMonopadrao");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _IndMonopadrao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IndMonoret", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Ind Monoret", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.IND_MONORET")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.IND_MONORET]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> IndMonoret {
            // Reads back the last assigned bool?, with no default substituted.
            get {
                return this._IndMonoret;
            }
            set {
                System.Nullable<bool> oldValue = this._IndMonoret;
                // Changing false to true runs the full path; assigning true over true does nothing
                // at all.
                if ((oldValue != value)) {
                    this.ValidateProperty("IndMonoret", value);
                    this.RaiseDataMemberChanging("IndMonoret");
                    this._IndMonoret = value;
                    this.RaiseDataMemberChanged("IndMonoret");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _IndMonoret;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "IndMonoreten", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Ind Monoreten", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.IND_MONORETEN")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.IND_MONORETEN]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> IndMonoreten {
            // A separate field from IndMonoret; setting one of them never changes the other.
            get {
                return this._IndMonoreten;
            }
            set {
                System.Nullable<bool> oldValue = this._IndMonoreten;
                // The compare runs on the local copy of the field, so the value validated and
                // announced is always the incoming one.
                if ((oldValue != value)) {
                    this.ValidateProperty("IndMonoreten", value);
                    this.RaiseDataMemberChanging("IndMonoreten");
                    this._IndMonoreten = value;
                    this.RaiseDataMemberChanged("IndMonoreten");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _IndMonoreten;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indbpe", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indbpe", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDBPE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDBPE]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indbpe {
            // Read directly from _Indbpe. In CreateMetaDataMaps this property maps to the column
            // INDBPE.
            get {
                return this._Indbpe;
            }
            set {
                System.Nullable<bool> oldValue = this._Indbpe;
                // Assigning null over true or false is a change and notifies; assigning null over
                // null is skipped.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indbpe", value);
                    this.RaiseDataMemberChanging("Indbpe");
                    this._Indbpe = value;
                    this.RaiseDataMemberChanged("Indbpe");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indbpe;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indbpeta", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indbpeta", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDBPETA")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDBPETA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indbpeta {
            // Maps to the column INDBPETA. The flag is stored independently of Indbpe and
            // Indbpetm.
            get {
                return this._Indbpeta;
            }
            set {
                System.Nullable<bool> oldValue = this._Indbpeta;
                // If ValidateProperty throws for this value, _Indbpeta keeps its old value and no
                // notification is raised.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indbpeta", value);
                    this.RaiseDataMemberChanging("Indbpeta");
                    this._Indbpeta = value;
                    this.RaiseDataMemberChanged("Indbpeta");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indbpeta;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indbpetm", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indbpetm", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDBPETM")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDBPETM]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indbpetm {
            // Returns the stored value. The DataMember name "Indbpetm" is given explicitly, so
            // renaming the C# property leaves the serialized name as it is.
            get {
                return this._Indbpetm;
            }
            set {
                System.Nullable<bool> oldValue = this._Indbpetm;
                // A repeated value returns here, before any notification.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indbpetm", value);
                    this.RaiseDataMemberChanging("Indbpetm");
                    this._Indbpetm = value;
                    this.RaiseDataMemberChanged("Indbpetm");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indbpetm;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indcte", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indcte", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDCTE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDCTE]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indcte {
            // Maps to the column INDCTE. Null, false and true each reach callers unchanged.
            get {
                return this._Indcte;
            }
            set {
                System.Nullable<bool> oldValue = this._Indcte;
                // Changing true to false is a change, and the full path runs.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indcte", value);
                    this.RaiseDataMemberChanging("Indcte");
                    this._Indcte = value;
                    this.RaiseDataMemberChanged("Indcte");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indcte;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indcteos", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indcteos", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDCTEOS")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDCTEOS]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indcteos {
            // Maps to the column INDCTEOS and is independent of Indcte; neither setter touches the
            // other field.
            get {
                return this._Indcteos;
            }
            set {
                System.Nullable<bool> oldValue = this._Indcteos;
                // Validation sees the new value before either notification.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indcteos", value);
                    this.RaiseDataMemberChanging("Indcteos");
                    this._Indcteos = value;
                    this.RaiseDataMemberChanged("Indcteos");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indcteos;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Inddere", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Inddere", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDDERE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDDERE]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Inddere {
            // Returns the stored three-state flag. Any code that needs a definite bool must decide
            // how to treat null.
            get {
                return this._Inddere;
            }
            set {
                System.Nullable<bool> oldValue = this._Inddere;
                // Lifted compare: null and false count as different, so assigning false to a fresh
                // entity notifies.
                if ((oldValue != value)) {
                    this.ValidateProperty("Inddere", value);
                    this.RaiseDataMemberChanging("Inddere");
                    this._Inddere = value;
                    this.RaiseDataMemberChanged("Inddere");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Inddere;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnf3e", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnf3e", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNF3E")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNF3E]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnf3e {
            // Maps to the column INDNF3E, whose digit sits between letters with no underscore,
            // unlike LC_214_25.
            get {
                return this._Indnf3e;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnf3e;
                // A repeated assignment is skipped before validation, so handlers never see a
                // no-op change.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnf3e", value);
                    this.RaiseDataMemberChanging("Indnf3e");
                    this._Indnf3e = value;
                    this.RaiseDataMemberChanged("Indnf3e");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnf3e;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfag", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfag", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFAG")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFAG]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfag {
            // Returns _Indnfag directly. EmitDefaultValue = true means a null here is still
            // serialized.
            get {
                return this._Indnfag;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfag;
                // Only a differing value reaches ValidateProperty and the notifications.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfag", value);
                    this.RaiseDataMemberChanging("Indnfag");
                    this._Indnfag = value;
                    this.RaiseDataMemberChanged("Indnfag");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfag;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfce", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfce", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFCE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFCE]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfce {
            // Maps to the column INDNFCE. Reads return whatever the setter last stored.
            get {
                return this._Indnfce;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfce;
                // Changing false to true notifies; assigning true over true is silent.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfce", value);
                    this.RaiseDataMemberChanging("Indnfce");
                    this._Indnfce = value;
                    this.RaiseDataMemberChanged("Indnfce");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfce;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfcom", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfcom", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFCOM")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFCOM]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfcom {
            // Returns the stored flag unchanged; nothing here derives it from other flags.
            get {
                return this._Indnfcom;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfcom;
                // The local copy holds the value that code run during the changing notification
                // still sees in the field.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfcom", value);
                    this.RaiseDataMemberChanging("Indnfcom");
                    this._Indnfcom = value;
                    this.RaiseDataMemberChanged("Indnfcom");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfcom;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfe", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfe", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFE]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfe {
            // Maps to the column INDNFE. The flag is stored independently of the other Indnf
            // flags.
            get {
                return this._Indnfe;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfe;
                // Changing null to true is a change and runs validation first.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfe", value);
                    this.RaiseDataMemberChanging("Indnfe");
                    this._Indnfe = value;
                    this.RaiseDataMemberChanged("Indnfe");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfe;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfeabi", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfeabi", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFEABI")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFEABI]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfeabi {
            // Returns _Indnfeabi as stored. In the map, its Source "Indnfeabi" targets INDNFEABI.
            get {
                return this._Indnfeabi;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfeabi;
                // An unchanged value leaves both notifications unraised.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfeabi", value);
                    this.RaiseDataMemberChanging("Indnfeabi");
                    this._Indnfeabi = value;
                    this.RaiseDataMemberChanged("Indnfeabi");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfeabi;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfgas", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfgas", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFGAS")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFGAS]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfgas {
            // Maps to the column INDNFGAS. Null stays distinct from false.
            get {
                return this._Indnfgas;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfgas;
                // The full path runs only when exactly one side is null or when the two bools
                // differ.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfgas", value);
                    this.RaiseDataMemberChanging("Indnfgas");
                    this._Indnfgas = value;
                    this.RaiseDataMemberChanged("Indnfgas");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfgas;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfse", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfse", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFSE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFSE]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfse {
            // Returns the stored flag; setting it has no effect on Indnfsevia.
            get {
                return this._Indnfse;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfse;
                // An exception from validation leaves _Indnfse untouched.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfse", value);
                    this.RaiseDataMemberChanging("Indnfse");
                    this._Indnfse = value;
                    this.RaiseDataMemberChanged("Indnfse");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfse;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Indnfsevia", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Indnfsevia", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.INDNFSEVIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.INDNFSEVIA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<bool> Indnfsevia {
            // Maps to the column INDNFSEVIA. This is the last flag property before the text
            // properties that follow.
            get {
                return this._Indnfsevia;
            }
            set {
                System.Nullable<bool> oldValue = this._Indnfsevia;
                // Assigning the current value, null included, is skipped.
                if ((oldValue != value)) {
                    this.ValidateProperty("Indnfsevia", value);
                    this.RaiseDataMemberChanging("Indnfsevia");
                    this._Indnfsevia = value;
                    this.RaiseDataMemberChanged("Indnfsevia");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<bool> _Indnfsevia;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Lc21425", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lc 214 25", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.LC_214_25")]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.LC_214_25]")]
        [Beltaro.Tools.BeltaroStringLength(50)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string Lc21425 {
            // Returns null until assigned. The length attribute names 50, but the setter itself
            // stores any length. Its map target is LC_214_25, the only target with underscores
            // between digits.
            get {
                return this._Lc21425;
            }
            set {
                // Compares string contents, so "1" replaced by "01" counts as a change.
                if ((this._Lc21425 != value)) {
                    this.ValidateProperty("Lc21425", value);
                    this.RaiseDataMemberChanging("Lc21425");
                    this._Lc21425 = value;
                    this.RaiseDataMemberChanged("Lc21425");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _Lc21425;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "LcRedacao", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Lc Redacao", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.LC_REDACAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.LC_REDACAO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string LcRedacao {
            // Like DescCclasstrib, LcRedacao declares no length attribute, and this getter returns
            // null until it is assigned.
            get {
                return this._LcRedacao;
            }
            set {
                // Assigning null over a stored text counts as a change and stores null; no
                // normalization applies.
                if ((this._LcRedacao != value)) {
                    this.ValidateProperty("LcRedacao", value);
                    this.RaiseDataMemberChanging("LcRedacao");
                    this._LcRedacao = value;
                    this.RaiseDataMemberChanged("LcRedacao");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _LcRedacao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Link", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Link", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.LINK")]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.LINK]")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Link {
            // Its attributes mark Link as required and limit it to 250, yet the getter returns
            // null until it is assigned and the setter stores any length unless ValidateProperty
            // throws.
            get {
                return this._Link;
            }
            set {
                // Because the compare is ordinal, a value that differs only in letter case still
                // runs the full path.
                if ((this._Link != value)) {
                    this.ValidateProperty("Link", value);
                    this.RaiseDataMemberChanging("Link");
                    this._Link = value;
                    this.RaiseDataMemberChanged("Link");
                }
            }
        }
        /// <summary>
        /// IsRequired on the DataMember means that DataContract deserialization fails on a payload
        /// without Link.
        /// </summary>
        private string _Link;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeCclasstrib", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Nome Cclasstrib", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.NOME_CCLASSTRIB")]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.NOME_CCLASSTRIB]")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string NomeCclasstrib {
            // Required and limited to 250 by its attributes. As with Link, no default is supplied,
            // so an unassigned value reads as null.
            get {
                return this._NomeCclasstrib;
            }
            set {
                // Equal text assigned again is skipped without validation.
                if ((this._NomeCclasstrib != value)) {
                    this.ValidateProperty("NomeCclasstrib", value);
                    this.RaiseDataMemberChanging("NomeCclasstrib");
                    this._NomeCclasstrib = value;
                    this.RaiseDataMemberChanged("NomeCclasstrib");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _NomeCclasstrib;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Predcbs", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Predcbs", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.PREDCBS")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.PREDCBS]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<decimal> Predcbs {
            // Returns the decimal? as stored. No rounding to two places happens here, so 1.005 is
            // stored and returned as 1.005.
            get {
                return this._Predcbs;
            }
            set {
                System.Nullable<decimal> oldValue = this._Predcbs;
                // Decimal equality ignores trailing zeros. With 1.5 stored, assigning 1.50 counts
                // as no change, so the field keeps 1.5 and its scale of one digit.
                if ((oldValue != value)) {
                    this.ValidateProperty("Predcbs", value);
                    this.RaiseDataMemberChanging("Predcbs");
                    this._Predcbs = value;
                    this.RaiseDataMemberChanged("Predcbs");
                }
            }
        }
        /// <summary>
        /// Null until assigned; null and 0 are different values under the lifted compare.
        /// </summary>
        private System.Nullable<decimal> _Predcbs;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "Predibs", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Predibs", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.PREDIBS")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.PREDIBS]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Nullable<decimal> Predibs {
            // Behaves like Predcbs. The two values are stored independently, and nothing here sums
            // them or requires one of them.
            get {
                return this._Predibs;
            }
            set {
                System.Nullable<decimal> oldValue = this._Predibs;
                // Changing null to 0 is a change, while changing 0 to 0.00 is not, because their
                // decimal values are equal.
                if ((oldValue != value)) {
                    this.ValidateProperty("Predibs", value);
                    this.RaiseDataMemberChanging("Predibs");
                    this._Predibs = value;
                    this.RaiseDataMemberChanged("Predibs");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private System.Nullable<decimal> _Predibs;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(Name = "TipoDeAliquota", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Tipo De Aliquota", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CCLASSTRIB.TIPO_DE_ALIQUOTA")]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CCLASSTRIB.TIPO_DE_ALIQUOTA]")]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string TipoDeAliquota {
            // Returns null until assigned. The length attribute of 100 is not checked in this
            // getter or setter.
            get {
                return this._TipoDeAliquota;
            }
            set {
                // An ordinal compare of the whole string decides whether validation and
                // notifications run.
                if ((this._TipoDeAliquota != value)) {
                    this.ValidateProperty("TipoDeAliquota", value);
                    this.RaiseDataMemberChanging("TipoDeAliquota");
                    this._TipoDeAliquota = value;
                    this.RaiseDataMemberChanged("TipoDeAliquota");
                }
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _TipoDeAliquota;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CCLASSTRIB\"")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CCLASSTRIB']")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep {
            // Returns whatever was assigned. Its publication attribute gives the literal
            // 'CCLASSTRIB', the same table name that OnSearching requires of every log row. An
            // entity whose TabelaRep holds anything else, including null, never matches that join.
            get {
                return this._TabelaRep;
            }
            set {
                // Assigning it runs the same validation and notification path as a data column,
                // although CreateMetaDataMaps gives it no column map.
                if ((this._TabelaRep != value)) {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// Null until assigned, even though its DataMember is IsRequired.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CST_IBS_CBS=\" + CCLASSTRIB.CST_IBS_CBS + \"{#}CCLASSTRIB=\" + CCLASSTRIB.CCLASSTRIB_PK")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CST_IBS_CBS=' + CCLASSTRIB.CST_IBS_CBS + '{#}CCLASSTRIB=' + CCLASSTRIB.CCLASSTRIB_PK]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep {
            // OnSearching joins on this value together with TabelaRep. Its publication expression
            // joins CST_IBS_CBS and CCLASSTRIB_PK with fixed labels and a {#} separator, so for
            // CstIbsCbs "A1" and CclasstribPk "B2" it reads "CST_IBS_CBS=A1{#}CCLASSTRIB=B2",
            // which must equal a log row's FILTRO for the record to match.
            get {
                return this._FiltroRep;
            }
            set {
                // The setter stores any string; nothing here rebuilds FiltroRep when either key
                // property changes.
                if ((this._FiltroRep != value)) {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Null until assigned. Like TabelaRep, it has no entry in CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        #endregion
        /// <summary>
        /// Leaves every field at its default: strings, nullable values and rules are null. Only
        /// CclasstribPk and CstIbsCbs read back as "" before they are set.
        /// </summary>
        public Cclasstrib() {
        }
        #region Extensibility Method Definitions
        /// <summary>
        /// Rewrites the query passed by ref, and the caller keeps whatever searchDefinition holds
        /// on return, which is the query as given unless the filtering branch runs. Nothing
        /// executes here: Join only extends the query expression, and the store query runs when the
        /// caller enumerates it.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<Cclasstrib> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList) {
            // Reads the context from the query's own Context property, so the change-log query
            // below comes from the same context object as the entities it is joined to. The
            // as-cast yields null for any other type, and the filtering branch would then throw a
            // NullReferenceException when it reads LJ_ETL_REPOSITORIO.
            Beltaro.POS9531.EDM.ExtendedPOS9531 Context = Beltaro.Tools.ObjectExtension.GetPropertyValue(searchDefinition, "Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // Picks the first EntitySearch whose EntityName equals "Exporting" under ordinal,
            // case-sensitive string ==. When there is no match, search is null. A null searchList
            // makes Where throw ArgumentNullException.
            Beltaro.Tools.EntitySearch search = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Carga and the take count start at false and 0. When there is no search, the branch
            // below does not run, so these defaults never reach the join.
            bool Carga = false;
            int TakeCargaPantanal = 0;
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(search)) {
                // Values are read only when a search exists. The explicit casts require the stored
                // values to be a bool and an int; a null under CARGA cannot be cast to bool.
                Carga = (bool)search.GetExpressionValue("CARGA");
                // PAGINACAO_TAKE becomes the argument to Take below. A value of 0 yields no keys,
                // so the join returns no records at all.
                TakeCargaPantanal = (int)search.GetExpressionValue("PAGINACAO_TAKE");
            }
            // Three outcomes: no search leaves the query as given; a search with CARGA true also
            // leaves it as given, so every record comes back; a search with CARGA false joins the
            // query to the change log.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(search) && !Carga) {
                // DATA_HORA_CRIACAO must hold a DateTime, since a null cannot be cast to one. Only
                // log rows created at or before this instant are used, so a row created one tick
                // later does not match in this query.
                DateTime dtHrLeituraRepositorio = (DateTime)search.GetExpressionValue("DATA_HORA_CRIACAO");
                // A log row counts only if its VERSAO equals this string. The join keys on both
                // sides are anonymous types with FiltroRep and TabelaRep, which must keep the same
                // names, order and types to compile. The result selector returns the Cclasstrib
                // side, so searchDefinition keeps its element type.
                string versao = (string)search.GetExpressionValue("VERSAO");
                // Keeps only the records that have a matching change-log entry. Grouping on
                // FILTRO and TABELA collapses repeated log rows into one key each.
                // Take limits the number of distinct log keys, not the number of records. A record
                // logged under two ID_ETL_TIPO values matches one group and is returned once by
                // the join. For example, 10 log rows spread over 4 distinct keys with Take(3)
                // match at most 3 keys.
                searchDefinition =
                    searchDefinition.Join(
                        (
                            from entity0 in Context.LJ_ETL_REPOSITORIO
                            where (((entity0.TABELA == "CCLASSTRIB") && (entity0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entity0.VERSAO == versao))
                            orderby
                                entity0.ID
                            select entity0
                        ).GroupBy(x => new { FiltroRep = x.FILTRO, TabelaRep = x.TABELA }).Select(x => new { 
                            FILTRO = x.Key.FiltroRep,
                            TABELA = x.Key.TabelaRep
                        }).Take(TakeCargaPantanal),
                        entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                        entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                        (entity0, entity1) => entity0
                    );
            }
        }
        #endregion
        #region IBusinessControlContext Members

        /// <summary>
        /// The ignore attributes keep this member out of DataContract and XML output, so it is
        /// never sent with the entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            // Always null; any caller that uses the result must handle null.
            get { return null; }
        }

        #endregion
        #region Include State Rules Properties

        /// <summary>
        /// Holds the VisualStateRule for Anexo and is null until assigned. Like every rule property
        /// in this region, it carries IgnoreDataMember and XmlIgnore, so rules never travel with
        /// the serialized entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AnexoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule AnexoStateRule {
            get { return _AnexoStateRule; }
            // Rule setters raise RaisePropertyChanged under the rule's own name instead of the
            // data-member changing and changed pair, and they call no ValidateProperty. Replacing
            // a rule therefore never goes through the data properties' validation path.
            set {
                // Assigning the same rule again is skipped. For a class type, != is reference
                // comparison unless VisualStateRule overloads that operator, in which case the
                // overload decides.
                if (_AnexoStateRule != value) {
                    _AnexoStateRule = value;
                    RaisePropertyChanged("AnexoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for CclasstribPk. Assigning it does not touch the key value or the normalization in
        /// the key getter.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CclasstribPkStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CclasstribPkStateRule {
            get { return _CclasstribPkStateRule; }
            set {
                if (_CclasstribPkStateRule != value) {
                    _CclasstribPkStateRule = value;
                    // The name raised is "CclasstribPkStateRule", the rule property itself, not
                    // the key property.
                    RaisePropertyChanged("CclasstribPkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for CstIbsCbs. Assigning null over a set rule counts as a change and raises the
        /// notification.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CstIbsCbsStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CstIbsCbsStateRule {
            get { return _CstIbsCbsStateRule; }
            set {
                if (_CstIbsCbsStateRule != value) {
                    _CstIbsCbsStateRule = value;
                    RaisePropertyChanged("CstIbsCbsStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataAtualizacao. Assigning the same instance twice raises the notification only
        /// on the first assignment.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataAtualizacaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataAtualizacaoStateRule {
            get { return _DataAtualizacaoStateRule; }
            set {
                if (_DataAtualizacaoStateRule != value) {
                    _DataAtualizacaoStateRule = value;
                    RaisePropertyChanged("DataAtualizacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescCclasstrib, held only in this field and null on a new entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescCclasstribStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescCclasstribStateRule {
            get { return _DescCclasstribStateRule; }
            set {
                if (_DescCclasstribStateRule != value) {
                    _DescCclasstribStateRule = value;
                    RaisePropertyChanged("DescCclasstribStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DescCstIbsCbs. CreateMetaDataMaps lists no rule properties, only data
        /// properties.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DescCstIbsCbsStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DescCstIbsCbsStateRule {
            get { return _DescCstIbsCbsStateRule; }
            set {
                if (_DescCstIbsCbsStateRule != value) {
                    _DescCstIbsCbsStateRule = value;
                    RaisePropertyChanged("DescCstIbsCbsStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DtFimVigencia, independent of the rule for DtIniVigencia below.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DtFimVigenciaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DtFimVigenciaStateRule {
            get { return _DtFimVigenciaStateRule; }
            set {
                if (_DtFimVigenciaStateRule != value) {
                    _DtFimVigenciaStateRule = value;
                    RaisePropertyChanged("DtFimVigenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DtIniVigencia. Setting it changes neither DtIniVigencia nor its data
        /// notifications.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DtIniVigenciaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DtIniVigenciaStateRule {
            get { return _DtIniVigenciaStateRule; }
            set {
                if (_DtIniVigenciaStateRule != value) {
                    _DtIniVigenciaStateRule = value;
                    RaisePropertyChanged("DtIniVigenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndCredpresoper. There is one rule property for each of the 39 data properties,
        /// named by appending StateRule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndCredpresoperStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndCredpresoperStateRule {
            get { return _IndCredpresoperStateRule; }
            set {
                if (_IndCredpresoperStateRule != value) {
                    _IndCredpresoperStateRule = value;
                    RaisePropertyChanged("IndCredpresoperStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndEstornocred. A new entity starts with this rule and every other rule set to
        /// null.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndEstornocredStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndEstornocredStateRule {
            get { return _IndEstornocredStateRule; }
            set {
                if (_IndEstornocredStateRule != value) {
                    _IndEstornocredStateRule = value;
                    RaisePropertyChanged("IndEstornocredStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndGtribregular. Assigning null clears it and notifies if a rule was set.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndGtribregularStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndGtribregularStateRule {
            get { return _IndGtribregularStateRule; }
            set {
                if (_IndGtribregularStateRule != value) {
                    _IndGtribregularStateRule = value;
                    RaisePropertyChanged("IndGtribregularStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndMonodif. It is stored apart from the flag value itself, so clearing the flag
        /// leaves the rule in place.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndMonodifStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndMonodifStateRule {
            get { return _IndMonodifStateRule; }
            set {
                if (_IndMonodifStateRule != value) {
                    _IndMonodifStateRule = value;
                    RaisePropertyChanged("IndMonodifStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndMonopadrao, with the same skip-if-equal check as the other rules.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndMonopadraoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndMonopadraoStateRule {
            get { return _IndMonopadraoStateRule; }
            set {
                if (_IndMonopadraoStateRule != value) {
                    _IndMonopadraoStateRule = value;
                    RaisePropertyChanged("IndMonopadraoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndMonoret. Its notification name is the literal "IndMonoretStateRule", which
        /// must follow any rename of the property.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndMonoretStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndMonoretStateRule {
            get { return _IndMonoretStateRule; }
            set {
                if (_IndMonoretStateRule != value) {
                    _IndMonoretStateRule = value;
                    RaisePropertyChanged("IndMonoretStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IndMonoreten, separate from the IndMonoret rule above.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndMonoretenStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndMonoretenStateRule {
            get { return _IndMonoretenStateRule; }
            set {
                if (_IndMonoretenStateRule != value) {
                    _IndMonoretenStateRule = value;
                    RaisePropertyChanged("IndMonoretenStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indbpe. Like the other rules, it is excluded from XML and DataContract output.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndbpeStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndbpeStateRule {
            get { return _IndbpeStateRule; }
            set {
                if (_IndbpeStateRule != value) {
                    _IndbpeStateRule = value;
                    RaisePropertyChanged("IndbpeStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indbpeta. A change raises only RaisePropertyChanged.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndbpetaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndbpetaStateRule {
            get { return _IndbpetaStateRule; }
            set {
                if (_IndbpetaStateRule != value) {
                    _IndbpetaStateRule = value;
                    RaisePropertyChanged("IndbpetaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indbpetm, null until assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndbpetmStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndbpetmStateRule {
            get { return _IndbpetmStateRule; }
            set {
                if (_IndbpetmStateRule != value) {
                    _IndbpetmStateRule = value;
                    RaisePropertyChanged("IndbpetmStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indcte. Replacing it with another instance raises one notification.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndcteStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndcteStateRule {
            get { return _IndcteStateRule; }
            set {
                if (_IndcteStateRule != value) {
                    _IndcteStateRule = value;
                    RaisePropertyChanged("IndcteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indcteos, held independently of the Indcte rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndcteosStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndcteosStateRule {
            get { return _IndcteosStateRule; }
            set {
                if (_IndcteosStateRule != value) {
                    _IndcteosStateRule = value;
                    RaisePropertyChanged("IndcteosStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Inddere. No validation runs when it is assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _InddereStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule InddereStateRule {
            get { return _InddereStateRule; }
            set {
                if (_InddereStateRule != value) {
                    _InddereStateRule = value;
                    RaisePropertyChanged("InddereStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnf3e. The setter writes only _Indnf3eStateRule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Indnf3eStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Indnf3eStateRule {
            get { return _Indnf3eStateRule; }
            set {
                if (_Indnf3eStateRule != value) {
                    _Indnf3eStateRule = value;
                    RaisePropertyChanged("Indnf3eStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfag, null on a new entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfagStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfagStateRule {
            get { return _IndnfagStateRule; }
            set {
                if (_IndnfagStateRule != value) {
                    _IndnfagStateRule = value;
                    RaisePropertyChanged("IndnfagStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfce. Assigning the instance it already holds is silent.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfceStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfceStateRule {
            get { return _IndnfceStateRule; }
            set {
                if (_IndnfceStateRule != value) {
                    _IndnfceStateRule = value;
                    RaisePropertyChanged("IndnfceStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfcom. Its notification name matches the property name exactly.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfcomStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfcomStateRule {
            get { return _IndnfcomStateRule; }
            set {
                if (_IndnfcomStateRule != value) {
                    _IndnfcomStateRule = value;
                    RaisePropertyChanged("IndnfcomStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfe, stored apart from the rules for the other Indnf flags.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfeStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfeStateRule {
            get { return _IndnfeStateRule; }
            set {
                if (_IndnfeStateRule != value) {
                    _IndnfeStateRule = value;
                    RaisePropertyChanged("IndnfeStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfeabi. Like every rule, it is skipped by serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfeabiStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfeabiStateRule {
            get { return _IndnfeabiStateRule; }
            set {
                if (_IndnfeabiStateRule != value) {
                    _IndnfeabiStateRule = value;
                    RaisePropertyChanged("IndnfeabiStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfgas. A change raises RaisePropertyChanged, not RaiseDataMemberChanged.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfgasStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfgasStateRule {
            get { return _IndnfgasStateRule; }
            set {
                if (_IndnfgasStateRule != value) {
                    _IndnfgasStateRule = value;
                    RaisePropertyChanged("IndnfgasStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfse, independent of the Indnfsevia rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfseStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfseStateRule {
            get { return _IndnfseStateRule; }
            set {
                if (_IndnfseStateRule != value) {
                    _IndnfseStateRule = value;
                    RaisePropertyChanged("IndnfseStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Indnfsevia, null until assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IndnfseviaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IndnfseviaStateRule {
            get { return _IndnfseviaStateRule; }
            set {
                if (_IndnfseviaStateRule != value) {
                    _IndnfseviaStateRule = value;
                    RaisePropertyChanged("IndnfseviaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Lc21425. It has no bearing on the length limit that the attribute names for the
        /// value.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Lc21425StateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Lc21425StateRule {
            get { return _Lc21425StateRule; }
            set {
                if (_Lc21425StateRule != value) {
                    _Lc21425StateRule = value;
                    RaisePropertyChanged("Lc21425StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LcRedacao. Assigning null over a set rule notifies.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LcRedacaoStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LcRedacaoStateRule {
            get { return _LcRedacaoStateRule; }
            set {
                if (_LcRedacaoStateRule != value) {
                    _LcRedacaoStateRule = value;
                    RaisePropertyChanged("LcRedacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Link. It does not change the required attribute on Link itself.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _LinkStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LinkStateRule {
            get { return _LinkStateRule; }
            set {
                if (_LinkStateRule != value) {
                    _LinkStateRule = value;
                    RaisePropertyChanged("LinkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for NomeCclasstrib, stored only in this field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _NomeCclasstribStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NomeCclasstribStateRule {
            get { return _NomeCclasstribStateRule; }
            set {
                if (_NomeCclasstribStateRule != value) {
                    _NomeCclasstribStateRule = value;
                    RaisePropertyChanged("NomeCclasstribStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Predcbs. Assigning it does not round or alter the decimal value.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PredcbsStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PredcbsStateRule {
            get { return _PredcbsStateRule; }
            set {
                if (_PredcbsStateRule != value) {
                    _PredcbsStateRule = value;
                    RaisePropertyChanged("PredcbsStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Predibs, separate from the Predcbs rule.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PredibsStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PredibsStateRule {
            get { return _PredibsStateRule; }
            set {
                if (_PredibsStateRule != value) {
                    _PredibsStateRule = value;
                    RaisePropertyChanged("PredibsStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TipoDeAliquota, excluded from serialization like the rest.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TipoDeAliquotaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoDeAliquotaStateRule {
            get { return _TipoDeAliquotaStateRule; }
            set {
                if (_TipoDeAliquotaStateRule != value) {
                    _TipoDeAliquotaStateRule = value;
                    RaisePropertyChanged("TipoDeAliquotaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TabelaRep. Rules exist even for the two properties that CreateMetaDataMaps does
        /// not map.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule {
            get { return _TabelaRepStateRule; }
            set {
                if (_TabelaRepStateRule != value) {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for FiltroRep, the last of the 39 rules. Setting it does not affect how OnSearching
        /// matches records.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
            get { return _FiltroRepStateRule; }
            set {
                if (_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        #endregion

        /// <summary>
        /// Has no body, so a call leaves every field and rule as it was.
        /// </summary>
        public void OnAfterAdd() {
        }

        /// <summary>
        /// Also empty: no field is cleared and no check is made when it is called.
        /// </summary>
        public void OnBeforeDelete() {
        }

        /// <summary>
        /// Adds the column mapping for CCLASSTRIB to the list from the base class and returns that
        /// same list.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the base class's maps, so entries contributed there are kept and this
            // override only adds to them.
            var maps = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData;
            // Looks for an entry with exactly this set name. FirstOrDefault takes the first of any
            // duplicates and yields null when there is none.
            edmEntityMetaData = maps.Where(e => e.QualifiedEntitySetName == "POS9531.CCLASSTRIB").FirstOrDefault();
            // Creates the entry only when the base list lacks one. Otherwise the 37 property maps
            // below are appended to the existing entry's PropertiesMap after whatever it already
            // holds, with no check for a Source that is already present.
            if (edmEntityMetaData == null) {
                // The new entry points at the CCLASSTRIB EDM type and uses the same set name as
                // the lookup above, so a later lookup by that name finds it.
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.CCLASSTRIB),
                    QualifiedEntitySetName = "POS9531.CCLASSTRIB"
                };
                // Adding the entry to maps is what makes it part of the result. Without this line,
                // the property maps below would go into an object that the caller never receives.
                maps.Add(edmEntityMetaData);
            }
            // Each entry maps a property name (Source) to a column name (Target), the column that
            // the property's publication attribute names. Every non-key entry sets IsKey and IsFK
            // to false.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Link", Target = "LINK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Anexo", Target = "ANEXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indbpe", Target = "INDBPE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indcte", Target = "INDCTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfe", Target = "INDNFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Inddere", Target = "INDDERE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnf3e", Target = "INDNF3E", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfag", Target = "INDNFAG", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfce", Target = "INDNFCE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfse", Target = "INDNFSE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Predcbs", Target = "PREDCBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Predibs", Target = "PREDIBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indbpeta", Target = "INDBPETA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indbpetm", Target = "INDBPETM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indcteos", Target = "INDCTEOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfcom", Target = "INDNFCOM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfgas", Target = "INDNFGAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfeabi", Target = "INDNFEABI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            // The target for Lc21425 is LC_214_25, matching the EdmKey on that property rather
            // than an upper-cased form of the property name.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Lc21425", Target = "LC_214_25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Indnfsevia", Target = "INDNFSEVIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LcRedacao", Target = "LC_REDACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            // One of two entries with IsKey true and an explicit empty TargetKeyName; the other is
            // CclasstribPk. This matches the two Key properties, and because IsFK is false
            // throughout, the map declares no foreign keys.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CstIbsCbs", Target = "CST_IBS_CBS", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndMonodif", Target = "IND_MONODIF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndMonoret", Target = "IND_MONORET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            // The second key entry. Together with CstIbsCbs it gives the same two columns that the
            // class attribute lists as PrimaryKeys.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CclasstribPk", Target = "CCLASSTRIB_PK", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndMonoreten", Target = "IND_MONORETEN", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndMonopadrao", Target = "IND_MONOPADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DescCclasstrib", Target = "DESC_CCLASSTRIB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DtFimVigencia", Target = "DT_FIM_VIGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DtIniVigencia", Target = "DT_INI_VIGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndEstornocred", Target = "IND_ESTORNOCRED", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NomeCclasstrib", Target = "NOME_CCLASSTRIB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataAtualizacao", Target = "DATA_ATUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DescCstIbsCbs", Target = "DESC_CST_IBS_CBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndCredpresoper", Target = "IND_CREDPRESOPER", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndGtribregular", Target = "IND_GTRIBREGULAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            // The last of 37 entries. This override adds none for TabelaRep or FiltroRep, whose
            // publication attributes name expressions rather than columns.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "TipoDeAliquota", Target = "TIPO_DE_ALIQUOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CCLASSTRIB", RelationPropertyName = "CCLASSTRIB" });
            // Returns the base list itself, now holding the CCLASSTRIB entry, rather than a copy.
            return maps;
        }

        /// <summary>
        /// Only forwards to the base implementation, so property-change handling is exactly that of
        /// the base class.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
        }
    }
    #endregion
}
