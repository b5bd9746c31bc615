/*
 * Declares fifteen nullable integer columns of the wLojaCompraProduto entity (Co32 to Co39, Co4
 * and Co40 to Co46), each mapped through attributes to a COMPRAS_PRODUTO column for serialization,
 * display, filtering and publication. Every property reads its private backing field directly.
 * Every setter follows one sequence: it compares the incoming value with the stored one and, only
 * when they differ, validates the value, raises the changing notification, stores it, and then
 * raises the changed notification. The entity keeps no shared state beyond these backing fields,
 * and the validation and notification members come from the Entity base.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Xml.Serialization;
    
    public partial class wLojaCompraProduto : Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// The FunctionalPoint string is a semicolon-separated list of Name[value] pairs. For Co32
        /// it gives precision 12:0, a non-null, editable NumericTextBox with no default value, mask
        /// or aggregation, and it uses COMPRAS_PRODUTO.CO32 as its filter key. The later properties
        /// repeat this string and change only the column suffix.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO32]")]
        [DataMember( IsRequired = true, Name = "Co32", EmitDefaultValue = true)]
        [Display( Name = "Co32",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO32")]
        public Nullable<int> Co32
        {
            // Returns the stored value with no side effects. A null result means the field was
            // never given a value or was explicitly set to null.
            get
            {
                return this._Co32;
            }
            set
            {
                // Uses lifted Nullable<int> inequality, which is true when exactly one side is
                // null or both hold different numbers. Setting 5 over 5, or null over null, skips
                // everything below, so repeated assignments raise no events.
                if(this._Co32 != value)
                {
                    // Validation runs before any notification or assignment. If it throws, the
                    // exception leaves the setter before the changing event fires, and the old
                    // value stays in place.
                    this.ValidateProperty("Co32", value);
                    // Raised while the field still holds the old value, so handlers that read Co32
                    // here see the value being replaced.
                    this.RaiseDataMemberChanging("Co32");
                    this._Co32 = value;
                    // Raised only after the store, so handlers reading Co32 see the new value.
                    this.RaiseDataMemberChanged("Co32");
                }
            }
        }
    
        /// <summary>
        /// DataMember IsRequired=true makes DataContractSerializer reject an incoming payload that
        /// lacks a Co33 member. EmitDefaultValue=true makes it write Co33 even when the value is
        /// null.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO33]")]
        [DataMember( IsRequired = true, Name = "Co33", EmitDefaultValue = true)]
        [Display( Name = "Co33",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO33")]
        public Nullable<int> Co33
        {
            // Plain read with no change tracking. Reading the property never triggers validation
            // or events.
            get
            {
                return this._Co33;
            }
            set
            {
                // Example: with 7 stored, assigning 7 ends here. Assigning null or 8 continues
                // into validation.
                if(this._Co33 != value)
                {
                    // The literal "Co33" must match the property name exactly. The same literal
                    // appears in both notifications and in the DataMember and Display names, so a
                    // rename has to update every copy.
                    this.ValidateProperty("Co33", value);
                    this.RaiseDataMemberChanging("Co33");
                    this._Co33 = value;
                    this.RaiseDataMemberChanged("Co33");
                }
            }
        }
    
        /// <summary>
        /// Display sets the caption to the bare column name with an empty description and group.
        /// AutoGenerateField=true lets UI generators include the field, and Order=-1 matches
        /// OrderBySequence[-1] in the FunctionalPoint string.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO34]")]
        [DataMember( IsRequired = true, Name = "Co34", EmitDefaultValue = true)]
        [Display( Name = "Co34",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO34")]
        public Nullable<int> Co34
        {
            get
            {
                // Returns the backing field unchanged, so no conversion or default substitution
                // happens on read.
                return this._Co34;
            }
            set
            {
                // Comparing first keeps assignments of an unchanged value free of side effects.
                // For example, rebinding a form that writes every field back leaves Co34 untouched
                // when its number is the same.
                if(this._Co34 != value)
                {
                    // The value is passed boxed as object along with the column name, so
                    // validation sees null when a nullable with no value is assigned.
                    this.ValidateProperty("Co34", value);
                    this.RaiseDataMemberChanging("Co34");
                    this._Co34 = value;
                    this.RaiseDataMemberChanged("Co34");
                }
            }
        }
    
        /// <summary>
        /// Editable(true) repeats IsEditable[true] from the FunctionalPoint string. When one is
        /// changed, the other has to be changed too, or the two descriptions of Co35 disagree.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO35]")]
        [DataMember( IsRequired = true, Name = "Co35", EmitDefaultValue = true)]
        [Display( Name = "Co35",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO35")]
        public Nullable<int> Co35
        {
            get
            {
                // Read path for Co35. It has no lock, so concurrent writers are not coordinated
                // here.
                return this._Co35;
            }
            set
            {
                // A change from null to 0 counts as a change, since null != 0 is true for lifted
                // operators. Zero and "no value" stay distinct.
                if(this._Co35 != value)
                {
                    this.ValidateProperty("Co35", value);
                    this.RaiseDataMemberChanging("Co35");
                    // The assignment sits between the two notifications, and that order must be
                    // kept for listeners that compare before and after.
                    this._Co35 = value;
                    this.RaiseDataMemberChanged("Co35");
                }
            }
        }
    
        /// <summary>
        /// EdmKey on BeltaroPublicationField repeats the FilterDataKey value COMPRAS_PRODUTO.CO36.
        /// Both strings must name the same column.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO36]")]
        [DataMember( IsRequired = true, Name = "Co36", EmitDefaultValue = true)]
        [Display( Name = "Co36",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO36")]
        public Nullable<int> Co36
        {
            get
            {
                // Returns whatever was last stored by the setter, or the field's default of null
                // if nothing was stored.
                return this._Co36;
            }
            set
            {
                // Example: stored null and incoming 12 differ, so the value is validated, the
                // events fire and 12 is stored. Storing 12 again afterwards does nothing.
                if(this._Co36 != value)
                {
                    this.ValidateProperty("Co36", value);
                    this.RaiseDataMemberChanging("Co36");
                    // Stored only after validation has returned, so an invalid value never reaches
                    // the field through this setter.
                    this._Co36 = value;
                    this.RaiseDataMemberChanged("Co36");
                }
            }
        }
    
        /// <summary>
        /// Attribute set for Co37, matching the others except for the column suffix in each name
        /// and key. Precision[12:0] allows up to twelve digits with no decimals, which exceeds the
        /// range of the int type declared here.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO37]")]
        [DataMember( IsRequired = true, Name = "Co37", EmitDefaultValue = true)]
        [Display( Name = "Co37",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO37")]
        public Nullable<int> Co37
        {
            get
            {
                // Getter for Co37, free of notifications.
                return this._Co37;
            }
            set
            {
                // Inequality check guards the whole update block. Without it, every assignment
                // would re-run validation and raise both events even when nothing changed.
                if(this._Co37 != value)
                {
                    this.ValidateProperty("Co37", value);
                    this.RaiseDataMemberChanging("Co37");
                    // New value becomes visible to readers from this point, after the changing
                    // event has already reached listeners.
                    this._Co37 = value;
                    this.RaiseDataMemberChanged("Co37");
                }
            }
        }
    
        /// <summary>
        /// BeltaroRequired carries the resource-style message key "RequiredMessage" with
        /// ForceAlways=false. It sits alongside DataMember IsRequired=true, which applies only to
        /// serialization.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO38]")]
        [DataMember( IsRequired = true, Name = "Co38", EmitDefaultValue = true)]
        [Display( Name = "Co38",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO38")]
        public Nullable<int> Co38
        {
            get
            {
                // Direct field read for Co38.
                return this._Co38;
            }
            set
            {
                // Null-to-null assignments stop here, so clearing an already empty Co38 raises no
                // events.
                if(this._Co38 != value)
                {
                    this.ValidateProperty("Co38", value);
                    this.RaiseDataMemberChanging("Co38");
                    // Assignment happens between the paired notifications for Co38.
                    this._Co38 = value;
                    this.RaiseDataMemberChanged("Co38");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co39 on COMPRAS_PRODUTO.CO39 with the same NumericTextBox, non-aggregated
        /// and ascending-order settings as its neighbours.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO39]")]
        [DataMember( IsRequired = true, Name = "Co39", EmitDefaultValue = true)]
        [Display( Name = "Co39",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO39")]
        public Nullable<int> Co39
        {
            get
            {
                // Returns Co39's backing value.
                return this._Co39;
            }
            set
            {
                // Example: stored 3 and incoming null differ, so clearing Co39 runs validation
                // with a null value and raises both events.
                if(this._Co39 != value)
                {
                    this.ValidateProperty("Co39", value);
                    this.RaiseDataMemberChanging("Co39");
                    this._Co39 = value;
                    this.RaiseDataMemberChanged("Co39");
                }
            }
        }
    
        /// <summary>
        /// Co4 sits between Co39 and Co40, which matches ordinal string ordering of the names
        /// rather than numeric order. Its mapping to COMPRAS_PRODUTO.CO4 otherwise follows the same
        /// pattern.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO4]")]
        [DataMember( IsRequired = true, Name = "Co4", EmitDefaultValue = true)]
        [Display( Name = "Co4",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO4")]
        public Nullable<int> Co4
        {
            get
            {
                // Read of Co4 with no transformation.
                return this._Co4;
            }
            set
            {
                // Same guard as the other columns. Assigning null to an empty Co4 is a no-op, and
                // assigning -1 to an empty Co4 proceeds because the check does not restrict the
                // range.
                if(this._Co4 != value)
                {
                    this.ValidateProperty("Co4", value);
                    this.RaiseDataMemberChanging("Co4");
                    // Store for Co4, reached only after ValidateProperty has returned.
                    this._Co4 = value;
                    this.RaiseDataMemberChanged("Co4");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co40, tied to COMPRAS_PRODUTO.CO40 in both FilterDataKey and EdmKey.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO40]")]
        [DataMember( IsRequired = true, Name = "Co40", EmitDefaultValue = true)]
        [Display( Name = "Co40",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO40")]
        public Nullable<int> Co40
        {
            get
            {
                // Getter for Co40.
                return this._Co40;
            }
            set
            {
                // Skips the update when the value is unchanged, including a repeat of null.
                if(this._Co40 != value)
                {
                    this.ValidateProperty("Co40", value);
                    this.RaiseDataMemberChanging("Co40");
                    // Changing has already been raised with the old value still stored, and
                    // changed follows this line.
                    this._Co40 = value;
                    this.RaiseDataMemberChanged("Co40");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co41. ExcludedAsFilter[false] leaves it usable as a filter through
        /// COMPRAS_PRODUTO.CO41.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO41]")]
        [DataMember( IsRequired = true, Name = "Co41", EmitDefaultValue = true)]
        [Display( Name = "Co41",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO41")]
        public Nullable<int> Co41
        {
            get
            {
                // Returns Co41 as stored.
                return this._Co41;
            }
            set
            {
                // Example: stored 100 and incoming 101 differ, so the update runs. Incoming 100 is
                // dropped silently.
                if(this._Co41 != value)
                {
                    this.ValidateProperty("Co41", value);
                    this.RaiseDataMemberChanging("Co41");
                    // Co41 is written here, with the changed notification immediately after.
                    this._Co41 = value;
                    this.RaiseDataMemberChanged("Co41");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co42. Its empty DefaultValue[] means the string supplies no starting value,
        /// so a new entity's Co42 starts at the field's default.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO42]")]
        [DataMember( IsRequired = true, Name = "Co42", EmitDefaultValue = true)]
        [Display( Name = "Co42",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO42")]
        public Nullable<int> Co42
        {
            get
            {
                // Getter for Co42.
                return this._Co42;
            }
            set
            {
                // Change check for Co42. The notifications below fire only when this is true.
                if(this._Co42 != value)
                {
                    this.ValidateProperty("Co42", value);
                    this.RaiseDataMemberChanging("Co42");
                    // Co42 is stored between the changing and changed calls.
                    this._Co42 = value;
                    this.RaiseDataMemberChanged("Co42");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co43 on COMPRAS_PRODUTO.CO43, with empty Mask[] and MaskType[] so no input
        /// mask is declared.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO43]")]
        [DataMember( IsRequired = true, Name = "Co43", EmitDefaultValue = true)]
        [Display( Name = "Co43",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO43")]
        public Nullable<int> Co43
        {
            get
            {
                // Returns Co43's backing value.
                return this._Co43;
            }
            set
            {
                // Only a real change proceeds. Repeating the current value, including null, costs
                // nothing and notifies nobody.
                if(this._Co43 != value)
                {
                    this.ValidateProperty("Co43", value);
                    this.RaiseDataMemberChanging("Co43");
                    // New Co43 value stored after validation and the changing notice.
                    this._Co43 = value;
                    this.RaiseDataMemberChanged("Co43");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co44. AggregationFunction[None] declares no summary function for this
        /// column.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO44]")]
        [DataMember( IsRequired = true, Name = "Co44", EmitDefaultValue = true)]
        [Display( Name = "Co44",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO44")]
        public Nullable<int> Co44
        {
            get
            {
                // Getter for Co44.
                return this._Co44;
            }
            set
            {
                // Lifted comparison for Co44. int.MinValue and int.MaxValue pass this check like
                // any other value, and no range checking happens here.
                if(this._Co44 != value)
                {
                    this.ValidateProperty("Co44", value);
                    this.RaiseDataMemberChanging("Co44");
                    // Co44 assignment, followed by the changed notification.
                    this._Co44 = value;
                    this.RaiseDataMemberChanged("Co44");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co45 on COMPRAS_PRODUTO.CO45 with an empty KpiName[] and
        /// KpiRelatedAttribute[].
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO45]")]
        [DataMember( IsRequired = true, Name = "Co45", EmitDefaultValue = true)]
        [Display( Name = "Co45",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO45")]
        public Nullable<int> Co45
        {
            get
            {
                // Returns Co45.
                return this._Co45;
            }
            set
            {
                // Change test for Co45. Equal values, including two nulls, end the setter here.
                if(this._Co45 != value)
                {
                    this.ValidateProperty("Co45", value);
                    this.RaiseDataMemberChanging("Co45");
                    // Stores Co45 once validation has passed and listeners have seen the changing
                    // notice.
                    this._Co45 = value;
                    this.RaiseDataMemberChanged("Co45");
                }
            }
        }
    
        /// <summary>
        /// Mapping for Co46, the last column in this group, on COMPRAS_PRODUTO.CO46.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO46]")]
        [DataMember( IsRequired = true, Name = "Co46", EmitDefaultValue = true)]
        [Display( Name = "Co46",Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO46")]
        public Nullable<int> Co46
        {
            get
            {
                // Getter for Co46.
                return this._Co46;
            }
            set
            {
                // Example: stored null and incoming 0 differ, so Co46 becomes 0 and both events
                // fire. A second assignment of 0 is ignored.
                if(this._Co46 != value)
                {
                    this.ValidateProperty("Co46", value);
                    this.RaiseDataMemberChanging("Co46");
                    // Co46 takes the new value. The changed notification on the next line is the
                    // last step of the setter.
                    this._Co46 = value;
                    this.RaiseDataMemberChanged("Co46");
                }
            }
        }

        #endregion

    }
}
