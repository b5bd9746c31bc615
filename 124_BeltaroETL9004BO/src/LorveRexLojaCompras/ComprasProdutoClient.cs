/*
 * Holds seventeen nullable integer values of a COMPRAS_PRODUTO record (Ce2, Ce3 and Ce18 through
 * Ce32) as change-tracked properties of an entity. Each getter returns its backing field
 * unchanged. Each setter compares the incoming value with the stored one and acts only when they
 * differ: it calls ValidateProperty, then RaiseDataMemberChanging, then stores the value, then
 * calls RaiseDataMemberChanged, passing the property's own name as a string to all three.
 * Attributes give each property a serialized member name, an EdmKey and a FilterDataKey of
 * COMPRAS_PRODUTO.CEn. They also mark it editable and give it a display Order from 10 to 26 in the
 * order the properties appear.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras 
{
    public partial class ComprasProduto : global::Beltaro.Data.Entity
    {
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce18")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE18]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce18", GroupName="", ResourceType=null, AutoGenerateField=true, Order=10, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE18")]
        public int? Ce18
        {
            // Ce18 has display Order 10, the lowest here, so it comes first when fields are
            // generated by Order. The getter does no conversion and no checks, so it returns null
            // until a value is stored, or after null is assigned.
            get
            {
                return this._Ce18;
            }
            set
            {
                // The comparison is lifted over int?, so null against null counts as equal and
                // skips the block, while null against 0 differs. Assigning 0 to an unset Ce18
                // therefore still runs validation and raises both notifications.
                if ((this._Ce18 != value))
                {
                    // Validation comes before any notification or store. If this call throws, the
                    // statements after it don't run, so _Ce18 keeps its old value and neither
                    // notification is raised.
                    this.ValidateProperty("Ce18", value);
                    // The changing notification is raised while _Ce18 still holds the previous
                    // value, so a handler that reads Ce18 here sees the old number.
                    this.RaiseDataMemberChanging("Ce18");
                    this._Ce18 = value;
                    // This is raised only after the assignment, so a handler that reads Ce18 now
                    // gets the value just stored.
                    this.RaiseDataMemberChanged("Ce18");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce19")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE19]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce19", GroupName="", ResourceType=null, AutoGenerateField=true, Order=11, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE19")]
        public int? Ce19
        {
            // Ce19 has Order 11. The data contract member name is Ce19, and EmitDefaultValue is
            // true, so data contract serialization writes the member even when it is null.
            get
            {
                return this._Ce19;
            }
            set
            {
                // Writing 7 over a stored 7 skips the whole block, with no validation and no
                // notifications. Repeated identical writes therefore leave the entity's change
                // state alone.
                if ((this._Ce19 != value))
                {
                    // The literal "Ce19" must match the property name exactly. It is the only
                    // thing these calls receive that identifies which member is changing, so
                    // renaming the property means updating all three strings.
                    this.ValidateProperty("Ce19", value);
                    this.RaiseDataMemberChanging("Ce19");
                    this._Ce19 = value;
                    this.RaiseDataMemberChanged("Ce19");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce2")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE2]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce2", GroupName="", ResourceType=null, AutoGenerateField=true, Order=12, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE2")]
        public int? Ce2
        {
            // Ce2 has Order 12, which puts it between Ce19 and Ce20. The Order values follow the
            // text order of the names (Ce18, Ce19, Ce2, Ce20 and so on), not their numeric
            // suffixes, so anything sorting by Order shows Ce2 after Ce19.
            get
            {
                return this._Ce2;
            }
            set
            {
                // A change from 3 to null counts as a change. Clearing Ce2 therefore goes through
                // validation and both notifications, just as setting a number does.
                if ((this._Ce2 != value))
                {
                    this.ValidateProperty("Ce2", value);
                    this.RaiseDataMemberChanging("Ce2");
                    // The assignment sits between the two notifications. Moving it before the
                    // changing call or after the changed call would make handlers see the wrong
                    // before or after state.
                    this._Ce2 = value;
                    this.RaiseDataMemberChanged("Ce2");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce20")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE20]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce20", GroupName="", ResourceType=null, AutoGenerateField=true, Order=13, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE20")]
        public int? Ce20
        {
            // Ce20 has Order 13, and both its EdmKey and its FilterDataKey are
            // COMPRAS_PRODUTO.CE20. The getter has no side effects, so bindings may read it as
            // often as they like.
            get
            {
                return this._Ce20;
            }
            set
            {
                if ((this._Ce20 != value))
                {
                    // ValidateProperty receives the incoming value rather than the stored one, so
                    // a value it rejects never reaches _Ce20.
                    this.ValidateProperty("Ce20", value);
                    // If the changing call throws, the assignment below is skipped and _Ce20 keeps
                    // its old value.
                    this.RaiseDataMemberChanging("Ce20");
                    this._Ce20 = value;
                    this.RaiseDataMemberChanged("Ce20");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce21")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE21]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce21", GroupName="", ResourceType=null, AutoGenerateField=true, Order=14, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE21")]
        public int? Ce21
        {
            // Ce21 has Order 14. Like every property here, its FunctionalPoint string marks it as
            // nullable and editable with no default value, and the nullable int type is what
            // allows null.
            get
            {
                return this._Ce21;
            }
            set
            {
                // Going from 5 to 6 enters the block. Going from 6 to 6 does not, so a no-op write
                // raises nothing that would mark Ce21 as modified.
                if ((this._Ce21 != value))
                {
                    this.ValidateProperty("Ce21", value);
                    this.RaiseDataMemberChanging("Ce21");
                    // The field is written only once validation and the changing notification have
                    // both returned normally.
                    this._Ce21 = value;
                    this.RaiseDataMemberChanged("Ce21");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce22")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE22]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce22", GroupName="", ResourceType=null, AutoGenerateField=true, Order=15, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE22")]
        public int? Ce22
        {
            // Ce22 has Order 15. A read between the two notifications returns the old value before
            // the assignment and the new value after it.
            get
            {
                return this._Ce22;
            }
            set
            {
                // Null to 12 is a change, 12 to null is a change, and null to null is not. Only
                // the first two reach validation.
                if ((this._Ce22 != value))
                {
                    this.ValidateProperty("Ce22", value);
                    this.RaiseDataMemberChanging("Ce22");
                    this._Ce22 = value;
                    // This name literal must be the same as the one passed to ValidateProperty and
                    // RaiseDataMemberChanging, so the pair of notifications refers to the same
                    // member.
                    this.RaiseDataMemberChanged("Ce22");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce23")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE23]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce23", GroupName="", ResourceType=null, AutoGenerateField=true, Order=16, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE23")]
        public int? Ce23
        {
            // Ce23 has Order 16. Its EdmKey and FilterDataKey end in CE23, in upper case, while
            // the property and serialized names use Ce23. Keep both spellings if the property is
            // renamed.
            get
            {
                return this._Ce23;
            }
            set
            {
                // This inequality is the only guard in the setter. There is no range check here,
                // so any int value, including negatives, passes through to ValidateProperty.
                if ((this._Ce23 != value))
                {
                    this.ValidateProperty("Ce23", value);
                    this.RaiseDataMemberChanging("Ce23");
                    // If a changed handler sets Ce23 again, the setter runs anew and compares
                    // against this freshly stored value.
                    this._Ce23 = value;
                    this.RaiseDataMemberChanged("Ce23");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce24")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE24]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce24", GroupName="", ResourceType=null, AutoGenerateField=true, Order=17, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE24")]
        public int? Ce24
        {
            // Ce24 has Order 17. The getter returns the nullable as is, so callers must handle
            // null themselves, for example with Ce24 ?? 0 or Ce24.HasValue.
            get
            {
                return this._Ce24;
            }
            set
            {
                // Assigning 0 when the stored value is already 0 is skipped. Assigning 0 when the
                // stored value is null is not, because 0 and null differ.
                if ((this._Ce24 != value))
                {
                    this.ValidateProperty("Ce24", value);
                    // Raising the changing notification before the store lets the base class see
                    // the member's old value before it is overwritten.
                    this.RaiseDataMemberChanging("Ce24");
                    this._Ce24 = value;
                    this.RaiseDataMemberChanged("Ce24");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce25")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE25]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce25", GroupName="", ResourceType=null, AutoGenerateField=true, Order=18, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE25")]
        public int? Ce25
        {
            // Ce25 has Order 18. Its display Description and GroupName are empty strings, so
            // grouping or descriptions come from nothing set on this property.
            get
            {
                return this._Ce25;
            }
            set
            {
                // Setting Ce25 from 40 to 41 enters the block and makes the calls in this order:
                // validate with 41, changing notification, store 41, changed notification.
                if ((this._Ce25 != value))
                {
                    this.ValidateProperty("Ce25", value);
                    this.RaiseDataMemberChanging("Ce25");
                    // Between the two notifications, this is the single point where the stored
                    // value moves from old to new.
                    this._Ce25 = value;
                    this.RaiseDataMemberChanged("Ce25");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce26")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE26]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce26", GroupName="", ResourceType=null, AutoGenerateField=true, Order=19, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE26")]
        public int? Ce26
        {
            // Ce26 has Order 19. Editable(true) and the FunctionalPoint IsEditable[true] both mark
            // it as writable through the setter below.
            get
            {
                return this._Ce26;
            }
            set
            {
                // Because the check uses the stored field and not the getter, any logic added to
                // the getter later would not affect whether a write counts as a change.
                if ((this._Ce26 != value))
                {
                    // A throw here stops the setter at once, with no notification raised, so a
                    // caller catching the exception finds Ce26 unchanged.
                    this.ValidateProperty("Ce26", value);
                    this.RaiseDataMemberChanging("Ce26");
                    this._Ce26 = value;
                    this.RaiseDataMemberChanged("Ce26");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce27")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE27]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce27", GroupName="", ResourceType=null, AutoGenerateField=true, Order=20, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE27")]
        public int? Ce27
        {
            // Ce27 has Order 20. Reads don't touch any notification, so reading Ce27 never marks
            // the entity as changed.
            get
            {
                return this._Ce27;
            }
            set
            {
                // Two nullables holding 9 compare equal, so the block is skipped; one holding 9
                // and one holding null compare unequal, so it runs.
                if ((this._Ce27 != value))
                {
                    this.ValidateProperty("Ce27", value);
                    this.RaiseDataMemberChanging("Ce27");
                    // The store happens after RaiseDataMemberChanging has returned. If that call
                    // throws, _Ce27 keeps its old value.
                    this._Ce27 = value;
                    this.RaiseDataMemberChanged("Ce27");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce28")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE28]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce28", GroupName="", ResourceType=null, AutoGenerateField=true, Order=21, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE28")]
        public int? Ce28
        {
            // Ce28 has Order 21, and its FilterDataKey is COMPRAS_PRODUTO.CE28, which is the key
            // used when Ce28 is offered as a filter, since ExcludedAsFilter is false.
            get
            {
                return this._Ce28;
            }
            set
            {
                // A write of the same value as the stored one raises no changed notification, so
                // listeners only hear about real changes to Ce28.
                if ((this._Ce28 != value))
                {
                    this.ValidateProperty("Ce28", value);
                    this.RaiseDataMemberChanging("Ce28");
                    this._Ce28 = value;
                    // The changed notification comes last, so any state it drives is computed from
                    // the new Ce28 value.
                    this.RaiseDataMemberChanged("Ce28");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce29")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE29]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce29", GroupName="", ResourceType=null, AutoGenerateField=true, Order=22, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE29")]
        public int? Ce29
        {
            // Ce29 has Order 22. Its FunctionalPoint OrderBySequence is -1 with Ascending
            // orientation, the same as the other properties here.
            get
            {
                return this._Ce29;
            }
            set
            {
                // With the stored value null and an incoming null, the block is skipped. Writing
                // null over an unset Ce29 does nothing.
                if ((this._Ce29 != value))
                {
                    // Validation sees the candidate value first. Only if it returns does the
                    // setter go on to notify and store.
                    this.ValidateProperty("Ce29", value);
                    this.RaiseDataMemberChanging("Ce29");
                    this._Ce29 = value;
                    this.RaiseDataMemberChanged("Ce29");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce3")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE3]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce3", GroupName="", ResourceType=null, AutoGenerateField=true, Order=23, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE3")]
        public int? Ce3
        {
            // Ce3 has Order 23, between Ce29 and Ce30, for the same text-order reason as Ce2. The
            // number in the name does not set its display position.
            get
            {
                return this._Ce3;
            }
            set
            {
                // A change from 100 to -100 enters the block like any other difference. The sign
                // of the value plays no part in the check.
                if ((this._Ce3 != value))
                {
                    this.ValidateProperty("Ce3", value);
                    this.RaiseDataMemberChanging("Ce3");
                    this._Ce3 = value;
                    // The name passed here is "Ce3" and not "Ce30" or "Ce31". A slip in these
                    // near-identical literals would report the change against the wrong member.
                    this.RaiseDataMemberChanged("Ce3");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce30")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE30]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce30", GroupName="", ResourceType=null, AutoGenerateField=true, Order=24, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE30")]
        public int? Ce30
        {
            // Ce30 has Order 24. Its Display attribute has AutoGenerateField set to true, so
            // generated forms include it unless told otherwise.
            get
            {
                return this._Ce30;
            }
            set
            {
                // Only a real difference enters the block, so binding a control that writes back
                // the value it just read causes no notifications.
                if ((this._Ce30 != value))
                {
                    this.ValidateProperty("Ce30", value);
                    this.RaiseDataMemberChanging("Ce30");
                    // The store is placed after both ValidateProperty and RaiseDataMemberChanging,
                    // so any failure in either leaves _Ce30 as it was.
                    this._Ce30 = value;
                    this.RaiseDataMemberChanged("Ce30");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce31")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE31]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce31", GroupName="", ResourceType=null, AutoGenerateField=true, Order=25, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE31")]
        public int? Ce31
        {
            // Ce31 has Order 25, one before the last. The getter simply mirrors _Ce31.
            get
            {
                return this._Ce31;
            }
            set
            {
                // Null to 1 counts as a change; 1 to 1 does not. Only a change reaches the
                // validation and notification steps.
                if ((this._Ce31 != value))
                {
                    this.ValidateProperty("Ce31", value);
                    this.RaiseDataMemberChanging("Ce31");
                    this._Ce31 = value;
                    // The changed notification is raised with the new value already in place, so a
                    // handler comparing it to the old value must have saved the old one during the
                    // changing notification.
                    this.RaiseDataMemberChanged("Ce31");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Ce32")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE32]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ce32", GroupName="", ResourceType=null, AutoGenerateField=true, Order=26, Description="")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE32")]
        public int? Ce32
        {
            // Ce32 has Order 26, the highest here, so it comes last in Order-based layouts of
            // these fields.
            get
            {
                return this._Ce32;
            }
            set
            {
                // Setting Ce32 to 25 while it holds null enters the block. Setting it to 25 again
                // afterwards is skipped.
                if ((this._Ce32 != value))
                {
                    // The same validate, notify, store, notify sequence applies here. Validation
                    // is the only step that can reject the value before anything is announced.
                    this.ValidateProperty("Ce32", value);
                    this.RaiseDataMemberChanging("Ce32");
                    this._Ce32 = value;
                    // Ending with the changed notification, after the store, completes the
                    // sequence that every setter in this class follows.
                    this.RaiseDataMemberChanged("Ce32");
                }
            }
        }
    }
}
