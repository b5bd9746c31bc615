/*
 * Declares part of the ComprasProduto entity: seventeen nullable integer properties, Co2 and Co20
 * through Co34. Each property wraps a backing field named with a leading underscore, and its
 * attributes tie it to a COMPRAS_PRODUTO column key. Every setter runs the same steps in the same
 * order: it ignores a value equal to the current one, calls ValidateProperty, calls
 * RaiseDataMemberChanging, stores the value, then calls RaiseDataMemberChanged. Getters return the
 * stored field directly. The attribute sets differ only in the property name, the column key and
 * the Display order, which runs from 61 to 77 following the text order of the names.
 */
using System;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.ETL9001.BO;
using System.Xml.Serialization;
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class ComprasProduto : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// The Display orders 61 to 77 follow string order, not numeric order. Co2 is 61, Co20 to
        /// Co29 take 62 to 71, Co3 is 72 and Co30 to Co34 take 73 to 77. A property added among
        /// them needs an order that keeps this sequence, or the generated fields shift position.
        /// Editable with AllowInitialValue lets the value be set both on a new entity and on an
        /// existing one.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO2")]
        [Display(Name=@"Co2",Description=@"",Order=61,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO2]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co2")]
        public System.Nullable<int> Co2
        {
            get
            {
                // Returns the backing field with no check or conversion, so readers see exactly
                // what the setter last stored.
                return this._Co2;
            }
            set
            {
                // Nullable comparison is lifted. For example, null against null gives false and
                // skips the block, while null against 5 or 5 against 7 gives true. Setting the
                // same value again, including null, therefore triggers no validation and no
                // notifications.
                if ((this._Co2 != value))
                {
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // exception leaves the setter before the field is written and before either
                    // notification is raised.
                    this.ValidateProperty("Co2", value);
                    // The changing call comes before the assignment, so anything it reaches still
                    // observes the old value of _Co2.
                    this.RaiseDataMemberChanging("Co2");
                    this._Co2 = value;
                    // Raised only after the store, so handlers reading Co2 here get the new value.
                    // Swapping this with the assignment would report a change that has not
                    // happened yet.
                    this.RaiseDataMemberChanged("Co2");
                }
            }
        }
        /// <summary>
        /// The EdmKey in BeltaroPublicationField and the FilterDataKey segment inside the
        /// FunctionalPoint string both name COMPRAS_PRODUTO.CO20. When the column key changes, the
        /// two must be edited together.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO20")]
        [Display(Name=@"Co20",Description=@"",Order=62,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO20]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co20")]
        public System.Nullable<int> Co20
        {
            get
            {
                return this._Co20;
            }
            set
            {
                // The same equality guard as Co2 applies. Assigning 12 when _Co20 already holds 12
                // returns at once and leaves validation and both notifications untouched.
                if ((this._Co20 != value))
                {
                    // The literal "Co20" has to match the property name exactly. A mistyped string
                    // would validate and report a different member while this field changes.
                    this.ValidateProperty("Co20", value);
                    this.RaiseDataMemberChanging("Co20");
                    this._Co20 = value;
                    this.RaiseDataMemberChanged("Co20");
                }
            }
        }
        /// <summary>
        /// RoundtripOriginal marks Co21 so that WCF RIA Services keeps its original value and sends
        /// it back with updates alongside the current one.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO21")]
        [Display(Name=@"Co21",Description=@"",Order=63,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO21]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co21")]
        public System.Nullable<int> Co21
        {
            get
            {
                return this._Co21;
            }
            set
            {
                if ((this._Co21 != value))
                {
                    // As in every setter here, the value is validated under the name "Co21" before
                    // the field or any listener sees it.
                    this.ValidateProperty("Co21", value);
                    this.RaiseDataMemberChanging("Co21");
                    this._Co21 = value;
                    this.RaiseDataMemberChanged("Co21");
                }
            }
        }
        /// <summary>
        /// DataMember sets the wire name explicitly to "Co22" with EmitDefaultValue true. A null
        /// value is still written out, and renaming the C# property alone would not change the
        /// serialized name.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO22")]
        [Display(Name=@"Co22",Description=@"",Order=64,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO22]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co22")]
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
                    // Validation sees the incoming value while _Co22 still holds the previous one,
                    // so a rule comparing old and new can read both.
                    this.ValidateProperty("Co22", value);
                    this.RaiseDataMemberChanging("Co22");
                    this._Co22 = value;
                    this.RaiseDataMemberChanged("Co22");
                }
            }
        }
        /// <summary>
        /// XmlAttribute asks XmlSerializer to write Co23 as an attribute rather than a child
        /// element. DataMember covers the data contract serializer separately.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO23")]
        [Display(Name=@"Co23",Description=@"",Order=65,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO23]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co23")]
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
                    // The store happens strictly between the two notification calls. Every setter
                    // in this class keeps that pairing, so a changing call is always followed by a
                    // changed call unless validation has already thrown.
                    this._Co23 = value;
                    this.RaiseDataMemberChanged("Co23");
                }
            }
        }
        /// <summary>
        /// The FunctionalPoint string for Co24 carries the same settings as every other property
        /// here, such as Precision[12:0], IsNull[true] and ObjectClass[NumericTextBox]. Only its
        /// FilterDataKey segment differs.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO24")]
        [Display(Name=@"Co24",Description=@"",Order=66,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO24]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co24")]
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
                    // "Co24" is passed to all three calls. Keeping the three literals identical to
                    // each other and to the property name keeps validation and notifications on
                    // the same member.
                    this.ValidateProperty("Co24", value);
                    this.RaiseDataMemberChanging("Co24");
                    this._Co24 = value;
                    this.RaiseDataMemberChanged("Co24");
                }
            }
        }
        /// <summary>
        /// Co25 takes Display Order 67, right after Co24 at 66, and follows the same key pattern
        /// COMPRAS_PRODUTO.CO25.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO25")]
        [Display(Name=@"Co25",Description=@"",Order=67,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO25]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co25")]
        public System.Nullable<int> Co25
        {
            get
            {
                return this._Co25;
            }
            set
            {
                // A null value passes this guard whenever _Co25 currently holds a number, so
                // clearing a set value still goes through validation and both notifications.
                if ((this._Co25 != value))
                {
                    this.ValidateProperty("Co25", value);
                    this.RaiseDataMemberChanging("Co25");
                    this._Co25 = value;
                    this.RaiseDataMemberChanged("Co25");
                }
            }
        }
        /// <summary>
        /// Co26 maps to COMPRAS_PRODUTO.CO26 at Display Order 68. AutoGenerateField is true, so UI
        /// that honours Display will create a field for it.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO26")]
        [Display(Name=@"Co26",Description=@"",Order=68,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO26]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co26")]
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
                    // The changing notification fires only after validation succeeds, so listeners
                    // never see a changing call for a value that was then rejected.
                    this.RaiseDataMemberChanging("Co26");
                    this._Co26 = value;
                    this.RaiseDataMemberChanged("Co26");
                }
            }
        }
        /// <summary>
        /// Co27 is at Display Order 69 with key COMPRAS_PRODUTO.CO27. Its GroupName and Description
        /// are empty, like every property in this set.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO27")]
        [Display(Name=@"Co27",Description=@"",Order=69,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO27]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co27")]
        public System.Nullable<int> Co27
        {
            get
            {
                return this._Co27;
            }
            set
            {
                // Two different numbers, for example 3 and 4, make this true and run the full
                // sequence. Equal numbers skip it.
                if ((this._Co27 != value))
                {
                    this.ValidateProperty("Co27", value);
                    this.RaiseDataMemberChanging("Co27");
                    this._Co27 = value;
                    this.RaiseDataMemberChanged("Co27");
                }
            }
        }
        /// <summary>
        /// Co28 sits at Display Order 70, between Co27 and Co29, with key COMPRAS_PRODUTO.CO28.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO28")]
        [Display(Name=@"Co28",Description=@"",Order=70,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO28]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co28")]
        public System.Nullable<int> Co28
        {
            get
            {
                return this._Co28;
            }
            set
            {
                if ((this._Co28 != value))
                {
                    this.ValidateProperty("Co28", value);
                    this.RaiseDataMemberChanging("Co28");
                    this._Co28 = value;
                    // After this call both _Co28 and the getter report the new value.
                    this.RaiseDataMemberChanged("Co28");
                }
            }
        }
        /// <summary>
        /// Co29, at Display Order 71, is the last of the Co2x group. The next order, 72, goes to
        /// Co3 because the orders follow the text order of the names.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO29")]
        [Display(Name=@"Co29",Description=@"",Order=71,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO29]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co29")]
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
        /// <summary>
        /// Co3 takes Display Order 72 after Co29, not 62 after Co2. Sorting fields by Order shows
        /// Co3 between Co29 and Co30.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO3")]
        [Display(Name=@"Co3",Description=@"",Order=72,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO3]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co3")]
        public System.Nullable<int> Co3
        {
            get
            {
                return this._Co3;
            }
            set
            {
                // The guard compares against _Co3 specifically. Each setter touches only its own
                // field, so setting Co3 leaves every other property as it was.
                if ((this._Co3 != value))
                {
                    this.ValidateProperty("Co3", value);
                    this.RaiseDataMemberChanging("Co3");
                    this._Co3 = value;
                    this.RaiseDataMemberChanged("Co3");
                }
            }
        }
        /// <summary>
        /// Co30 maps to COMPRAS_PRODUTO.CO30 at Display Order 73 and begins the Co3x run that
        /// continues up to Co34.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO30")]
        [Display(Name=@"Co30",Description=@"",Order=73,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO30]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co30")]
        public System.Nullable<int> Co30
        {
            get
            {
                return this._Co30;
            }
            set
            {
                if ((this._Co30 != value))
                {
                    // The same order holds here: validate "Co30", notify changing, store, notify
                    // changed.
                    this.ValidateProperty("Co30", value);
                    this.RaiseDataMemberChanging("Co30");
                    this._Co30 = value;
                    this.RaiseDataMemberChanged("Co30");
                }
            }
        }
        /// <summary>
        /// Co31 is at Display Order 74 with key COMPRAS_PRODUTO.CO31, and RoundtripOriginal again
        /// keeps its original value for updates.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO31")]
        [Display(Name=@"Co31",Description=@"",Order=74,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO31]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co31")]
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
                    // The changed notification names "Co31", so anything listening by property
                    // name reacts to this member only.
                    this.RaiseDataMemberChanged("Co31");
                }
            }
        }
        /// <summary>
        /// Co32 takes Display Order 75 with key COMPRAS_PRODUTO.CO32. ExcludedAsFilter[false] in
        /// its FunctionalPoint string matches every other property here.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO32")]
        [Display(Name=@"Co32",Description=@"",Order=75,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO32]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co32")]
        public System.Nullable<int> Co32
        {
            get
            {
                return this._Co32;
            }
            set
            {
                if ((this._Co32 != value))
                {
                    // If validation of "Co32" throws, _Co32 keeps its prior value, and callers
                    // catching the exception can rely on the entity being unchanged.
                    this.ValidateProperty("Co32", value);
                    this.RaiseDataMemberChanging("Co32");
                    this._Co32 = value;
                    this.RaiseDataMemberChanged("Co32");
                }
            }
        }
        /// <summary>
        /// Co33 is at Display Order 76 with key COMPRAS_PRODUTO.CO33, serialized under the data
        /// member name "Co33".
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO33")]
        [Display(Name=@"Co33",Description=@"",Order=76,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO33]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co33")]
        public System.Nullable<int> Co33
        {
            get
            {
                return this._Co33;
            }
            set
            {
                // Assigning null when _Co33 is already null skips the whole block, so no change is
                // reported for it.
                if ((this._Co33 != value))
                {
                    this.ValidateProperty("Co33", value);
                    this.RaiseDataMemberChanging("Co33");
                    this._Co33 = value;
                    this.RaiseDataMemberChanged("Co33");
                }
            }
        }
        /// <summary>
        /// Co34 closes the set with Display Order 77 and key COMPRAS_PRODUTO.CO34. A property added
        /// after it would take 78 to keep the run unbroken.
        /// </summary>
        [Editable(true,AllowInitialValue=true)]
        [BeltaroPublicationField(IsSuggestion=false,LookUpInfo=@"",EdmKey=@"COMPRAS_PRODUTO.CO34")]
        [Display(Name=@"Co34",Description=@"",Order=77,AutoGenerateField=true,GroupName=@"",ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO34]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue=true,Name=@"Co34")]
        public System.Nullable<int> Co34
        {
            get
            {
                return this._Co34;
            }
            set
            {
                if ((this._Co34 != value))
                {
                    // Co34 follows the same four steps as every other setter in this class, with
                    // "Co34" as the member name in each call.
                    this.ValidateProperty("Co34", value);
                    this.RaiseDataMemberChanging("Co34");
                    this._Co34 = value;
                    // The final notification runs after _Co34 holds the new value, completing the
                    // changing and changed pair for this edit.
                    this.RaiseDataMemberChanged("Co34");
                }
            }
        }
    }
}
