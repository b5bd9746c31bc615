/*
 * Declares sixteen nullable integer properties on the partial wLojaCompraProduto entity. Each
 * property has its own underscore field and carries serialization, display, editing and
 * publication metadata keyed to a COMPRAS_PRODUTO column. A read returns the field as stored. A
 * write first checks whether the value really changes, and that includes a switch between null and
 * a number. Only a real change goes on to ValidateProperty, RaiseDataMemberChanging, the field
 * store and RaiseDataMemberChanged, in that order. The properties share no state with each other,
 * so callers may set them in any order.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class wLojaCompraProduto : Entity
    {
        /// <summary>
        /// XmlAttributeAttribute makes XmlSerializer write Ce18 as an XML attribute rather than an
        /// element. DataMemberAttribute with IsRequired=true makes DataContractSerializer reject a
        /// payload that lacks Ce18, and EmitDefaultValue=true keeps the member in the output even
        /// when it holds null. Every property below carries the same attribute set with only the
        /// name changed.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce18", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE18]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE18")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce18", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce18
        {
            // A read does no validation and raises nothing, so it returns what the last accepted
            // assignment stored.
            get
            {
                return this._Ce18;
            }
            set
            {
                // The old value is copied before any call, so the comparison uses what the field
                // held on entry.
                Nullable<int> local = this._Ce18;
                Nullable<int> local2 = value;
                // Both tests are needed because GetValueOrDefault turns null into 0. For null to
                // 0, the first test compares 0 with 0, and only HasValue (false versus true) shows
                // the change. GetValueOrDefault is used instead of Value because Value throws on
                // null.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    // Validation runs before any notice or store, so it receives the incoming
                    // value as an argument while the field still holds the old one.
                    this.ValidateProperty("Ce18", value);
                    // This is raised while the field still holds the old value, so a handler that
                    // reads Ce18 here gets the previous number.
                    this.RaiseDataMemberChanging("Ce18");
                    this._Ce18 = value;
                    // This is raised only after the store, so a handler that reads Ce18 now gets
                    // the new value.
                    this.RaiseDataMemberChanged("Ce18");
                }
            }
        }
        
        /// <summary>
        /// FunctionalPoint holds its settings as semicolon-separated Key[value] pairs. Its
        /// FilterDataKey and the EdmKey of BeltaroPublicationField both carry COMPRAS_PRODUTO.CE19,
        /// so a change to the column mapping has to touch both strings.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce19", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE19]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE19")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce19", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce19
        {
            get
            {
                return this._Ce19;
            }
            set
            {
                Nullable<int> local = this._Ce19;
                Nullable<int> local2 = value;
                // Example: going from 5 to null, GetValueOrDefault yields 5 and 0, so the first
                // test is already true and the HasValue test is not evaluated.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    // The literal "Ce19" is all that tells ValidateProperty and the two
                    // notifications which member is changing. If the property is renamed and this
                    // literal is not, the calls keep passing the old name.
                    this.ValidateProperty("Ce19", value);
                    this.RaiseDataMemberChanging("Ce19");
                    // The store sits between the two notifications, so each changing/changed pair
                    // wraps exactly one assignment.
                    this._Ce19 = value;
                    this.RaiseDataMemberChanged("Ce19");
                }
            }
        }
        
        /// <summary>
        /// Properties here follow the ordinal text order of their names, which puts Ce2 between
        /// Ce19 and Ce20. Their order in the source has no bearing on how any setter behaves.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce2", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE2]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE2")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce2", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce2
        {
            get
            {
                return this._Ce2;
            }
            set
            {
                Nullable<int> local = this._Ce2;
                Nullable<int> local2 = value;
                // Example: null to null gives 0 == 0 and false == false, so the block is skipped
                // and nothing is validated or raised.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce2", value);
                    this.RaiseDataMemberChanging("Ce2");
                    this._Ce2 = value;
                    this.RaiseDataMemberChanged("Ce2");
                }
            }
        }
        
        /// <summary>
        /// DisplayAttribute gives the label Ce20 with an empty group and description and Order=-1.
        /// AutoGenerateField=true lets UI generators that honor the attribute include the field.
        /// EditableAttribute(true) marks it as editable.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce20", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE20]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE20")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce20", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce20
        {
            get
            {
                return this._Ce20;
            }
            set
            {
                Nullable<int> local = this._Ce20;
                Nullable<int> local2 = value;
                // Example: from 0 to 3, GetValueOrDefault gives 0 and 3, which differ, so the four
                // steps below run once.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    // ValidateProperty receives value rather than the field because the field is
                    // not assigned until two lines later.
                    this.ValidateProperty("Ce20", value);
                    this.RaiseDataMemberChanging("Ce20");
                    this._Ce20 = value;
                    this.RaiseDataMemberChanged("Ce20");
                }
            }
        }
        
        /// <summary>
        /// The name Ce21 appears as a literal in DataMember Name, in Display Name and in the three
        /// setter calls. It appears in upper case in both data keys. All of these have to change
        /// together with the property name.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce21", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE21]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE21")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce21", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce21
        {
            get
            {
                return this._Ce21;
            }
            set
            {
                // Nullable<int> is a value type, so local holds its own copy of the old value, and
                // the later write to _Ce21 leaves it unchanged.
                Nullable<int> local = this._Ce21;
                Nullable<int> local2 = value;
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce21", value);
                    this.RaiseDataMemberChanging("Ce21");
                    this._Ce21 = value;
                    this.RaiseDataMemberChanged("Ce21");
                }
            }
        }
        
        /// <summary>
        /// DataMember Name fixes the serialized name as "Ce22" apart from the C# identifier.
        /// Renaming only the property therefore leaves the serialized form as it is.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce22", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE22]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE22")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce22", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce22
        {
            get
            {
                return this._Ce22;
            }
            set
            {
                Nullable<int> local = this._Ce22;
                Nullable<int> local2 = value;
                // The test uses equality only, with no arithmetic, so it behaves the same across
                // the whole int range, for example int.MaxValue against int.MinValue.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    // If ValidateProperty throws, the following lines do not run, so _Ce22 keeps
                    // its old value and neither notification goes out.
                    this.ValidateProperty("Ce22", value);
                    this.RaiseDataMemberChanging("Ce22");
                    this._Ce22 = value;
                    this.RaiseDataMemberChanged("Ce22");
                }
            }
        }
        
        /// <summary>
        /// IsRequired=true on DataMember only governs whether Ce23 must appear in a serialized
        /// payload. The setter below accepts null and leaves any rule about values to
        /// ValidateProperty.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce23", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE23]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE23")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce23", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce23
        {
            get
            {
                return this._Ce23;
            }
            set
            {
                Nullable<int> local = this._Ce23;
                Nullable<int> local2 = value;
                // Example: 12 to 12 is equal on both tests, so assigning the current value does
                // nothing.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce23", value);
                    this.RaiseDataMemberChanging("Ce23");
                    // The store happens only after validation has returned and the changing notice
                    // has gone out.
                    this._Ce23 = value;
                    this.RaiseDataMemberChanged("Ce23");
                }
            }
        }
        
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce24", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE24]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE24")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce24", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce24
        {
            get
            {
                // Nothing is computed or cached on read. Callers can read as often as they like
                // without side effects.
                return this._Ce24;
            }
            set
            {
                Nullable<int> local = this._Ce24;
                Nullable<int> local2 = value;
                // A repeated value stops at this test, so assigning a value that is already held
                // does not make ValidateProperty run again.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce24", value);
                    // The changing notice names the member before its value moves, and the changed
                    // notice follows two lines later.
                    this.RaiseDataMemberChanging("Ce24");
                    this._Ce24 = value;
                    this.RaiseDataMemberChanged("Ce24");
                }
            }
        }
        
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce25", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE25]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE25")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce25", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce25
        {
            // The getter gives the raw nullable value, so callers must handle null themselves.
            get
            {
                return this._Ce25;
            }
            set
            {
                Nullable<int> local = this._Ce25;
                Nullable<int> local2 = value;
                // Example: -1 to null gives -1 and 0 from GetValueOrDefault, which differ, so the
                // change is caught by the first test alone.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    // The check runs against the candidate value while _Ce25 still holds the
                    // previous one.
                    this.ValidateProperty("Ce25", value);
                    this.RaiseDataMemberChanging("Ce25");
                    this._Ce25 = value;
                    this.RaiseDataMemberChanged("Ce25");
                }
            }
        }
        
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce26", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE26]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE26")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce26", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce26
        {
            get
            {
                return this._Ce26;
            }
            set
            {
                Nullable<int> local = this._Ce26;
                Nullable<int> local2 = value;
                // Because this check comes first, a write of an equal value raises no events, and
                // handlers see only real changes.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce26", value);
                    this.RaiseDataMemberChanging("Ce26");
                    this._Ce26 = value;
                    // Ce26 already holds the new value here. A handler that assigns Ce26 again
                    // re-enters this setter with the new value as its starting point.
                    this.RaiseDataMemberChanged("Ce26");
                }
            }
        }
        
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce27", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE27]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE27")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce27", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce27
        {
            get
            {
                return this._Ce27;
            }
            set
            {
                Nullable<int> local = this._Ce27;
                Nullable<int> local2 = value;
                // Example: 100 to 101 differs in the first test, so validation, both notices and
                // the store all run.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce27", value);
                    this.RaiseDataMemberChanging("Ce27");
                    // The field changes only on this line, after the changing notice and before
                    // the changed notice.
                    this._Ce27 = value;
                    this.RaiseDataMemberChanged("Ce27");
                }
            }
        }
        
        /// <summary>
        /// No line in this setter rejects null or any int. Any such rule has to come through
        /// ValidateProperty.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce28", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE28]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE28")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce28", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce28
        {
            get
            {
                return this._Ce28;
            }
            set
            {
                Nullable<int> local = this._Ce28;
                Nullable<int> local2 = value;
                // Example: 0 to null gives 0 == 0 in the first test, but HasValue moves from true
                // to false, so the change is still detected.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce28", value);
                    this.RaiseDataMemberChanging("Ce28");
                    this._Ce28 = value;
                    this.RaiseDataMemberChanged("Ce28");
                }
            }
        }
        
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce29", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE29]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE29")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce29", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce29
        {
            get
            {
                return this._Ce29;
            }
            set
            {
                Nullable<int> local = this._Ce29;
                Nullable<int> local2 = value;
                // The same two-part check covers both null transitions and ordinary value changes.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce29", value);
                    this.RaiseDataMemberChanging("Ce29");
                    this._Ce29 = value;
                    // Listeners get this notice only when the stored value has actually moved.
                    this.RaiseDataMemberChanged("Ce29");
                }
            }
        }
        
        /// <summary>
        /// Ce3 follows Ce29 for the same text ordering that placed Ce2 after Ce19. It is an
        /// independent property with its own field.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce3", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE3]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE3")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce3", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce3
        {
            get
            {
                return this._Ce3;
            }
            set
            {
                Nullable<int> local = this._Ce3;
                Nullable<int> local2 = value;
                // Example: null to 7 gives 0 versus 7 in the first test, so the block runs.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce3", value);
                    this.RaiseDataMemberChanging("Ce3");
                    this._Ce3 = value;
                    this.RaiseDataMemberChanged("Ce3");
                }
            }
        }
        
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce30", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE30]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE30")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce30", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce30
        {
            get
            {
                return this._Ce30;
            }
            set
            {
                Nullable<int> local = this._Ce30;
                Nullable<int> local2 = value;
                // Example sequence 4, 9, 9: the first write runs all four steps, and the second
                // write of 9 stops here.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce30", value);
                    this.RaiseDataMemberChanging("Ce30");
                    this._Ce30 = value;
                    // Handlers of the changed notice read the new value through the getter, since
                    // the store has already happened.
                    this.RaiseDataMemberChanged("Ce30");
                }
            }
        }
        
        /// <summary>
        /// Ce31 carries the same metadata as the other properties. Its keys COMPRAS_PRODUTO.CE31
        /// and the name Ce31 must stay in step with the setter literals.
        /// </summary>
        [XmlAttributeAttribute()]
        [DataMemberAttribute(IsRequired=true, Name="Ce31", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE31]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE31")]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(GroupName="", Description="", Order=-1, Name="Ce31", AutoGenerateField=true, ResourceType=null)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Nullable<int> Ce31
        {
            get
            {
                return this._Ce31;
            }
            set
            {
                Nullable<int> local = this._Ce31;
                Nullable<int> local2 = value;
                // As in every setter here, a change counts when either the defaulted values or the
                // HasValue flags differ.
                if (((local.GetValueOrDefault() != local2.GetValueOrDefault()) || (local.HasValue != local2.HasValue)))
                {
                    this.ValidateProperty("Ce31", value);
                    this.RaiseDataMemberChanging("Ce31");
                    this._Ce31 = value;
                    // The member name passed here matches the one given to the changing notice, so
                    // the two notices for a single change name the same member.
                    this.RaiseDataMemberChanged("Ce31");
                }
            }
        }
    }
}
