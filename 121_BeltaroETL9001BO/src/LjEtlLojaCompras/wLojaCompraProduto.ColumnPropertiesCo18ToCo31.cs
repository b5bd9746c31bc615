/*
 * Exposes sixteen nullable integer columns of the wLojaCompraProduto entity, Co2, Co3 and Co18
 * through Co31, each as a property over its own backing field. A read returns the field directly.
 * Every setter first compares the incoming value with the stored one. Only when they differ does
 * it run ValidateProperty, raise RaiseDataMemberChanging, write the field and raise
 * RaiseDataMemberChanged, in that order. The attribute settings on each property differ only in
 * the column name and its COMPRAS_PRODUTO key, and the regions are ordered by name as text, which
 * puts Co2 between Co19 and Co20 and Co3 between Co29 and Co30.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class wLojaCompraProduto : Entity
    {
        #region Propriedades Co18
        /// <summary>
        /// FunctionalPoint declares precision 12:0, IsNull false and a NumericTextBox object class.
        /// The DataMember below marks Co18 as required and emitted even at its default, so
        /// data-contract serialization writes a null Co18 rather than dropping it, and a payload
        /// that lacks the member fails to deserialize. The column's identity appears as several
        /// separate strings: the FilterDataKey here, the DataMember and Display names, the EdmKey,
        /// and the literals in the setter. Renaming the column means editing all of them.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO18")]
        [XmlAttribute()]
        [DataMember(Name = "Co18", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co18", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO18", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co18
        {
            // The getter does no conversion, validation or event raising, so a field that has
            // never been assigned reads as null.
            get
            {
                return this._Co18;
            }
            set
            {
                // The lifted != on int? treats two nulls as equal and a null as different from any
                // number. With 5 stored, assigning 5 again does nothing at all: no validation and
                // no events. Assigning 7 or null goes into the block.
                if ((this._Co18 != value))
                {
                    // Validation runs on the proposed value before anything is announced or
                    // written, so the field still holds the old value while the check runs.
                    this.ValidateProperty("Co18", value);
                    // Changing is raised before the write, so a handler that reads Co18 at this
                    // point still gets the old value.
                    this.RaiseDataMemberChanging("Co18");
                    this._Co18 = value;
                    // Changed is raised only after the write, so handlers see the new value.
                    // Moving either notification across the assignment would swap what its
                    // handlers observe.
                    this.RaiseDataMemberChanged("Co18");
                }
            }
        }
        #endregion

        #region Propriedades Co19
        /// <summary>
        /// Co19 has the same settings as Co18 apart from its name and the key COMPRAS_PRODUTO.CO19,
        /// and its setter follows the same compare, validate, notify, write, notify sequence.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO19")]
        [XmlAttribute()]
        [DataMember(Name = "Co19", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co19", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO19", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co19
        {
            get
            {
                return this._Co19;
            }
            set
            {
                // Worked case: null is stored and 0 is assigned. 0 != null is true, so
                // ValidateProperty sees 0, both events fire, and the field becomes 0. Zero is
                // stored like any other number and is not treated as empty.
                if ((this._Co19 != value))
                {
                    this.ValidateProperty("Co19", value);
                    this.RaiseDataMemberChanging("Co19");
                    this._Co19 = value;
                    this.RaiseDataMemberChanged("Co19");
                }
            }
        }
        #endregion

        #region Propriedades Co2
        /// <summary>
        /// Co2 sits here because the regions sort by name as text. Its attributes match the
        /// higher-numbered columns exactly, except for its own key COMPRAS_PRODUTO.CO2.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO2")]
        [XmlAttribute()]
        [DataMember(Name = "Co2", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co2", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO2", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co2
        {
            get
            {
                return this._Co2;
            }
            set
            {
                // Assigning null over a stored number counts as a change, so clearing Co2 also
                // goes through validation and both notifications.
                if ((this._Co2 != value))
                {
                    this.ValidateProperty("Co2", value);
                    this.RaiseDataMemberChanging("Co2");
                    this._Co2 = value;
                    this.RaiseDataMemberChanged("Co2");
                }
            }
        }
        #endregion

        #region Propriedades Co20
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO20")]
        [XmlAttribute()]
        [DataMember(Name = "Co20", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co20", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO20", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co20
        {
            get
            {
                return this._Co20;
            }
            set
            {
                // Nothing is written outside this branch, so repeating an identical assignment
                // produces neither validation nor notification.
                if ((this._Co20 != value))
                {
                    // The property name is passed as a literal string to all three calls rather
                    // than through nameof. Renaming the property leaves these strings unchanged
                    // unless they are edited by hand, and the events would then report the old
                    // name.
                    this.ValidateProperty("Co20", value);
                    this.RaiseDataMemberChanging("Co20");
                    this._Co20 = value;
                    this.RaiseDataMemberChanged("Co20");
                }
            }
        }
        #endregion

        #region Propriedades Co21
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO21")]
        [XmlAttribute()]
        [DataMember(Name = "Co21", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co21", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO21", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co21
        {
            get
            {
                return this._Co21;
            }
            set
            {
                // Equal values return before ValidateProperty runs, so a value equal to the stored
                // one is never revalidated, even if validation would now give a different result
                // for it.
                if ((this._Co21 != value))
                {
                    this.ValidateProperty("Co21", value);
                    this.RaiseDataMemberChanging("Co21");
                    this._Co21 = value;
                    this.RaiseDataMemberChanged("Co21");
                }
            }
        }
        #endregion

        #region Propriedades Co22
        /// <summary>
        /// Editable(true) and Display with Order -1 and AutoGenerateField true are metadata for
        /// consumers of System.ComponentModel.DataAnnotations. They do not change what the getter
        /// or setter does.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO22")]
        [XmlAttribute()]
        [DataMember(Name = "Co22", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co22", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO22", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co22
        {
            get
            {
                return this._Co22;
            }
            set
            {
                if ((this._Co22 != value))
                {
                    // Trace with 12 stored and 40 assigned: 40 != 12, so validation gets 40.
                    // Changing fires while Co22 still reads 12, the field becomes 40, and Changed
                    // fires once Co22 reads 40.
                    this.ValidateProperty("Co22", value);
                    this.RaiseDataMemberChanging("Co22");
                    this._Co22 = value;
                    this.RaiseDataMemberChanged("Co22");
                }
            }
        }
        #endregion

        #region Propriedades Co23
        /// <summary>
        /// Precision 12:0 describes the column, but the property itself is a plain int?. Its own
        /// range is therefore that of int, and the setter adds no bound of its own.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO23")]
        [XmlAttribute()]
        [DataMember(Name = "Co23", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co23", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO23", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co23
        {
            get
            {
                return this._Co23;
            }
            set
            {
                if ((this._Co23 != value))
                {
                    this.ValidateProperty("Co23", value);
                    this.RaiseDataMemberChanging("Co23");
                    this._Co23 = value;
                    this.RaiseDataMemberChanged("Co23");
                }
            }
        }
        #endregion

        #region Propriedades Co24
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO24")]
        [XmlAttribute()]
        [DataMember(Name = "Co24", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co24", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO24", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co24
        {
            get
            {
                return this._Co24;
            }
            set
            {
                if ((this._Co24 != value))
                {
                    // ValidateProperty receives value exactly as assigned, so a null reaches
                    // validation like any other value. The setter itself has no null check beyond
                    // the comparison.
                    this.ValidateProperty("Co24", value);
                    this.RaiseDataMemberChanging("Co24");
                    this._Co24 = value;
                    this.RaiseDataMemberChanged("Co24");
                }
            }
        }
        #endregion

        #region Propriedades Co25
        /// <summary>
        /// Two separate required marks appear here. BeltaroRequired, with ErrorMessage
        /// RequiredMessage and ForceAlways false, belongs to the framework side. DataMember
        /// IsRequired belongs to serialization and concerns only whether the member is present in a
        /// data-contract payload, not whether its value is null.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO25")]
        [XmlAttribute()]
        [DataMember(Name = "Co25", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co25", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO25", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co25
        {
            get
            {
                return this._Co25;
            }
            set
            {
                if ((this._Co25 != value))
                {
                    this.ValidateProperty("Co25", value);
                    this.RaiseDataMemberChanging("Co25");
                    this._Co25 = value;
                    this.RaiseDataMemberChanged("Co25");
                }
            }
        }
        #endregion

        #region Propriedades Co26
        /// <summary>
        /// The EdmKey of BeltaroPublicationField below repeats the FilterDataKey
        /// COMPRAS_PRODUTO.CO26 given here. Both must change together if the column key changes.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO26")]
        [XmlAttribute()]
        [DataMember(Name = "Co26", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co26", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO26", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co26
        {
            get
            {
                return this._Co26;
            }
            set
            {
                if ((this._Co26 != value))
                {
                    this.ValidateProperty("Co26", value);
                    this.RaiseDataMemberChanging("Co26");
                    this._Co26 = value;
                    this.RaiseDataMemberChanged("Co26");
                }
            }
        }
        #endregion

        #region Propriedades Co27
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO27")]
        [XmlAttribute()]
        [DataMember(Name = "Co27", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co27", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO27", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co27
        {
            get
            {
                return this._Co27;
            }
            set
            {
                if ((this._Co27 != value))
                {
                    // Trace clearing Co27 from 3: null != 3 is true, so ValidateProperty gets null
                    // and Changing fires with 3 still stored. The field then becomes null and
                    // Changed follows.
                    this.ValidateProperty("Co27", value);
                    this.RaiseDataMemberChanging("Co27");
                    this._Co27 = value;
                    this.RaiseDataMemberChanged("Co27");
                }
            }
        }
        #endregion

        #region Propriedades Co28
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO28")]
        [XmlAttribute()]
        [DataMember(Name = "Co28", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co28", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO28", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co28
        {
            get
            {
                return this._Co28;
            }
            set
            {
                // A reset to the value already held, such as writing null to a column that is
                // still null, skips the whole block. Reloading identical data therefore raises no
                // notifications.
                if ((this._Co28 != value))
                {
                    this.ValidateProperty("Co28", value);
                    this.RaiseDataMemberChanging("Co28");
                    this._Co28 = value;
                    this.RaiseDataMemberChanged("Co28");
                }
            }
        }
        #endregion

        #region Propriedades Co29
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO29")]
        [XmlAttribute()]
        [DataMember(Name = "Co29", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co29", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO29", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co29
        {
            get
            {
                return this._Co29;
            }
            set
            {
                if ((this._Co29 != value))
                {
                    this.ValidateProperty("Co29", value);
                    this.RaiseDataMemberChanging("Co29");
                    this._Co29 = value;
                    this.RaiseDataMemberChanged("Co29");
                }
            }
        }
        #endregion

        #region Propriedades Co3
        /// <summary>
        /// Co3 follows Co29 only because of name-as-text ordering. No Order is set on DataMember,
        /// so data-contract output also orders this class's members alphabetically by name.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO3")]
        [XmlAttribute()]
        [DataMember(Name = "Co3", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co3", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO3", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co3
        {
            get
            {
                return this._Co3;
            }
            set
            {
                if ((this._Co3 != value))
                {
                    this.ValidateProperty("Co3", value);
                    this.RaiseDataMemberChanging("Co3");
                    this._Co3 = value;
                    this.RaiseDataMemberChanged("Co3");
                }
            }
        }
        #endregion

        #region Propriedades Co30
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO30")]
        [XmlAttribute()]
        [DataMember(Name = "Co30", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co30", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO30", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co30
        {
            // Reading Co30 raises nothing, so a Changing handler can call this getter to capture
            // the value that is about to be replaced.
            get
            {
                return this._Co30;
            }
            set
            {
                if ((this._Co30 != value))
                {
                    this.ValidateProperty("Co30", value);
                    this.RaiseDataMemberChanging("Co30");
                    this._Co30 = value;
                    this.RaiseDataMemberChanged("Co30");
                }
            }
        }
        #endregion

        #region Propriedades Co31
        /// <summary>
        /// Co31 closes the set with the same settings and the key COMPRAS_PRODUTO.CO31. A further
        /// column in this style needs a full copy of a region, with every name string and key
        /// changed to the new column.
        /// </summary>
        [FunctionalPoint(IsEditable = true, CustomMediaTable = "", Precision = "12:0", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "COMPRAS_PRODUTO.CO31")]
        [XmlAttribute()]
        [DataMember(Name = "Co31", IsRequired = true, EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Display(Name = "Co31", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey = "COMPRAS_PRODUTO.CO31", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<int> Co31
        {
            get
            {
                return this._Co31;
            }
            set
            {
                if ((this._Co31 != value))
                {
                    this.ValidateProperty("Co31", value);
                    this.RaiseDataMemberChanging("Co31");
                    this._Co31 = value;
                    // Changed is the last step, so by the time handlers run, Co31 and any columns
                    // assigned earlier already hold their new values.
                    this.RaiseDataMemberChanged("Co31");
                }
            }
        }
        #endregion
    }
}
