/*
 * Declares eighteen string properties of the ProdutosTamanhos entity: Tamanho26 through Tamanho41,
 * plus Tamanho3 and Tamanho4. Each has an EdmKey pointing to a PRODUTOS_TAMANHOS.TAMANHO_n column
 * and an eight-character length attribute. The properties follow ordinal string order of their
 * names, which is why Tamanho3 sits between Tamanho29 and Tamanho30. Their Display Order values
 * rise by one from 31 to 48 in that same order. Every getter returns its backing field unchanged,
 * and every setter runs the same steps: exit on an equal value, validate, raise the changing
 * notification, store, then raise the changed notification.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class ProdutosTamanhos : Entity
    {
        
        /// <summary>
        /// Tamanho 26
        /// </summary>
        [DataMember(Name=@"Tamanho26", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 26", Description=@"", Order=31, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_26")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_26]")]
        public string Tamanho26
        {
            // Returns the backing field as is, with no default substituted, so a slot that was
            // never assigned reads as null; the metadata marks the column IsNull[true], so null is
            // an expected value here.
            get
            {
                return this._Tamanho26;
            }
            // The setter does work only when the incoming value differs from the stored one, so
            // assigning the same value again raises no notifications.
            set
            {
                // String != compares by value, ordinally and case-sensitively, and accepts null on
                // either side. Example: stored "P", value "P" gives false and the setter exits;
                // value "p" gives true and the full sequence runs; stored null, value "" also
                // counts as a change.
                if ((this._Tamanho26 != value))
                {
                    // Validation comes first so a rejected value stops the setter here: if this
                    // call throws, the field keeps its old value and neither change notification
                    // is raised.
                    this.ValidateProperty("Tamanho26", value);
                    // Raised while the field still holds the old value, so anything reacting to it
                    // can still read what is about to be replaced.
                    this.RaiseDataMemberChanging("Tamanho26");
                    // The store happens only after validation has returned and the changing
                    // notification has gone out.
                    this._Tamanho26 = value;
                    // Raised after the store, so handlers that read Tamanho26 at this point see
                    // the new value.
                    this.RaiseDataMemberChanged("Tamanho26");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 27
        /// </summary>
        [DataMember(Name=@"Tamanho27", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 27", Description=@"", Order=32, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_27")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_27]")]
        public string Tamanho27
        {
            // A plain read of the backing field; no conversion, trimming or loading happens on
            // access.
            get
            {
                return this._Tamanho27;
            }
            // Same sequence as Tamanho26: compare, validate, notify before, store, notify after.
            set
            {
                // Example: stored null and value null compare equal, so clearing an already empty
                // slot validates nothing and raises nothing.
                if ((this._Tamanho27 != value))
                {
                    // The literal "Tamanho27" selects the member being validated and notified, and
                    // it must stay identical to the property name, including after a rename,
                    // because the compiler does not check it.
                    this.ValidateProperty("Tamanho27", value);
                    this.RaiseDataMemberChanging("Tamanho27");
                    this._Tamanho27 = value;
                    // Fires only for a real change, because the equality check above gates the
                    // whole block.
                    this.RaiseDataMemberChanged("Tamanho27");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 28
        /// </summary>
        [DataMember(Name=@"Tamanho28", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 28", Description=@"", Order=33, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_28")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_28]")]
        public string Tamanho28
        {
            // Because this member is an XmlAttribute, XmlSerializer writes a null value by leaving
            // the attribute out. EmitDefaultValue=true makes the data contract serializer write
            // the member even when it is null.
            get
            {
                return this._Tamanho28;
            }
            set
            {
                // Only a value that differs passes. This property's Display Order is 33, one after
                // Tamanho27 and one before Tamanho29.
                if ((this._Tamanho28 != value))
                {
                    // Validation receives the proposed value, not the current one, since the field
                    // has not been overwritten yet.
                    this.ValidateProperty("Tamanho28", value);
                    // Changing, store, then Changed: swapping any two of these would let handlers
                    // observe a field state that does not match the notification they received.
                    this.RaiseDataMemberChanging("Tamanho28");
                    this._Tamanho28 = value;
                    // Uses the same property name literal as the two calls above, so all three
                    // refer to one member.
                    this.RaiseDataMemberChanged("Tamanho28");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 29
        /// </summary>
        [DataMember(Name=@"Tamanho29", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 29", Description=@"", Order=34, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_29")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_29]")]
        public string Tamanho29
        {
            // Returns whatever the setter last accepted; the getter itself never validates.
            get
            {
                return this._Tamanho29;
            }
            set
            {
                // Example: stored "38", value "38 " (trailing space) differs under ordinal
                // comparison, so the setter proceeds and stores the padded string.
                if ((this._Tamanho29 != value))
                {
                    // If validation throws for Tamanho29, the exception propagates to the caller
                    // of the setter, and the entity stays as it was.
                    this.ValidateProperty("Tamanho29", value);
                    this.RaiseDataMemberChanging("Tamanho29");
                    this._Tamanho29 = value;
                    // After this call the field and the notifications agree on the new value.
                    this.RaiseDataMemberChanged("Tamanho29");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 3
        /// </summary>
        [DataMember(Name=@"Tamanho3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 3", Description=@"", Order=35, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_3")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_3]")]
        public string Tamanho3
        {
            // Tamanho3 is placed here because the members follow ordinal name order. "Tamanho3"
            // sorts after "Tamanho29" ('3' is greater than '2' at the eighth character) and before
            // "Tamanho30" (a prefix sorts first). Its Display Order of 35 reflects this position,
            // not the number in its name.
            get
            {
                return this._Tamanho3;
            }
            set
            {
                // A case-only change such as "m" to "M" still counts as a change and goes through
                // validation and both notifications.
                if ((this._Tamanho3 != value))
                {
                    // The name passed is "Tamanho3", not "Tamanho03"; every string literal in this
                    // setter must match the property name exactly.
                    this.ValidateProperty("Tamanho3", value);
                    this.RaiseDataMemberChanging("Tamanho3");
                    // The same string reference is stored; the setter makes no copy or normalized
                    // form of it.
                    this._Tamanho3 = value;
                    this.RaiseDataMemberChanged("Tamanho3");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 30
        /// </summary>
        [DataMember(Name=@"Tamanho30", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 30", Description=@"", Order=36, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_30")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_30]")]
        public string Tamanho30
        {
            // Display Order 36 puts Tamanho30 immediately after Tamanho3 in any generated form
            // that sorts fields by Order.
            get
            {
                return this._Tamanho30;
            }
            set
            {
                // Equal values exit early, so repeated binding updates with an unchanged text do
                // not trigger validation.
                if ((this._Tamanho30 != value))
                {
                    // Runs before any notification so that a failed value never produces a
                    // changing event without a matching changed event.
                    this.ValidateProperty("Tamanho30", value);
                    this.RaiseDataMemberChanging("Tamanho30");
                    this._Tamanho30 = value;
                    // Pairs with the changing call above; both fire once per accepted assignment.
                    this.RaiseDataMemberChanged("Tamanho30");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 31
        /// </summary>
        [DataMember(Name=@"Tamanho31", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 31", Description=@"", Order=37, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_31")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_31]")]
        public string Tamanho31
        {
            // The EdmKey of this property pairs it with column PRODUTOS_TAMANHOS.TAMANHO_31. The
            // column name uses an underscore before the number, while the property name has none.
            get
            {
                return this._Tamanho31;
            }
            set
            {
                // Null to a non-null value, non-null to null, and one text to a different text all
                // pass this check. Only an identical value or null to null stops here.
                if ((this._Tamanho31 != value))
                {
                    // The value can reach this call as null, because the equality check lets a
                    // switch from text to null through.
                    this.ValidateProperty("Tamanho31", value);
                    this.RaiseDataMemberChanging("Tamanho31");
                    this._Tamanho31 = value;
                    // Raised once per accepted change; a value rejected by validation never
                    // reaches this line.
                    this.RaiseDataMemberChanged("Tamanho31");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 32
        /// </summary>
        [DataMember(Name=@"Tamanho32", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 32", Description=@"", Order=38, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_32")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_32]")]
        public string Tamanho32
        {
            // Display Order 38; the getter returns the field without looking at any other slot, so
            // the eighteen sizes are independent of one another.
            get
            {
                return this._Tamanho32;
            }
            set
            {
                // Example: stored "GG", value "GG" gives no work; value "XG" runs validation, both
                // notifications and the store.
                if ((this._Tamanho32 != value))
                {
                    // The validated value and the stored value are the same object, so what passed
                    // validation is exactly what gets stored.
                    this.ValidateProperty("Tamanho32", value);
                    this.RaiseDataMemberChanging("Tamanho32");
                    this._Tamanho32 = value;
                    // Handlers reading the property now get the value just stored.
                    this.RaiseDataMemberChanged("Tamanho32");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 33
        /// </summary>
        [DataMember(Name=@"Tamanho33", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 33", Description=@"", Order=39, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_33")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_33]")]
        public string Tamanho33
        {
            // Returns the backing field directly; reading never raises notifications.
            get
            {
                return this._Tamanho33;
            }
            set
            {
                // This gate keeps the notification count equal to the number of real changes, not
                // the number of assignments.
                if ((this._Tamanho33 != value))
                {
                    // If this throws, the two notifications and the store below are all skipped,
                    // because they follow it in the same block.
                    this.ValidateProperty("Tamanho33", value);
                    this.RaiseDataMemberChanging("Tamanho33");
                    this._Tamanho33 = value;
                    // Last step of the setter; nothing runs after the changed notification.
                    this.RaiseDataMemberChanged("Tamanho33");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 34
        /// </summary>
        [DataMember(Name=@"Tamanho34", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 34", Description=@"", Order=40, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_34")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_34]")]
        public string Tamanho34
        {
            // Display Order 40, between Tamanho33 at 39 and Tamanho35 at 41.
            get
            {
                return this._Tamanho34;
            }
            set
            {
                // Ordinal comparison treats visually similar strings as different if any character
                // code differs, so such a value is stored as new.
                if ((this._Tamanho34 != value))
                {
                    // Gives validation the chance to reject the value while the entity is still
                    // unchanged.
                    this.ValidateProperty("Tamanho34", value);
                    this.RaiseDataMemberChanging("Tamanho34");
                    this._Tamanho34 = value;
                    // Signals that the stored value of Tamanho34 is now final for this assignment.
                    this.RaiseDataMemberChanged("Tamanho34");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 35
        /// </summary>
        [DataMember(Name=@"Tamanho35", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 35", Description=@"", Order=41, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_35")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_35]")]
        public string Tamanho35
        {
            // Plain accessor; callers that need a non-null text must handle null themselves, since
            // the getter never substitutes one.
            get
            {
                return this._Tamanho35;
            }
            set
            {
                // Skips the block when the value is unchanged, including the null to null case.
                if ((this._Tamanho35 != value))
                {
                    // The name passed must match the property, because validation and notification
                    // look it up by this text.
                    this.ValidateProperty("Tamanho35", value);
                    this.RaiseDataMemberChanging("Tamanho35");
                    this._Tamanho35 = value;
                    // Follows the store, so listeners see the updated Tamanho35.
                    this.RaiseDataMemberChanged("Tamanho35");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 36
        /// </summary>
        [DataMember(Name=@"Tamanho36", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 36", Description=@"", Order=42, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_36")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_36]")]
        public string Tamanho36
        {
            // Display Order 42. Metadata describes a TextBox with no mask, so any text up to the
            // declared length is the expected input.
            get
            {
                return this._Tamanho36;
            }
            set
            {
                // Example: stored "40", value "40" exits at once; value "42" continues to
                // validation.
                if ((this._Tamanho36 != value))
                {
                    // Validation precedes the changing notification, so listeners are never told
                    // about a value that is later rejected.
                    this.ValidateProperty("Tamanho36", value);
                    this.RaiseDataMemberChanging("Tamanho36");
                    this._Tamanho36 = value;
                    // Emitted only after the field is updated.
                    this.RaiseDataMemberChanged("Tamanho36");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 37
        /// </summary>
        [DataMember(Name=@"Tamanho37", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 37", Description=@"", Order=43, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_37")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_37]")]
        public string Tamanho37
        {
            // Returns the last accepted value or null; no fallback to another size slot occurs.
            get
            {
                return this._Tamanho37;
            }
            set
            {
                // A null assignment over an existing text passes this check and goes through
                // validation like any other value.
                if ((this._Tamanho37 != value))
                {
                    // Called with the literal "Tamanho37", matching this property.
                    this.ValidateProperty("Tamanho37", value);
                    this.RaiseDataMemberChanging("Tamanho37");
                    this._Tamanho37 = value;
                    // One changed notification per accepted assignment.
                    this.RaiseDataMemberChanged("Tamanho37");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 38
        /// </summary>
        [DataMember(Name=@"Tamanho38", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 38", Description=@"", Order=44, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_38")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_38]")]
        public string Tamanho38
        {
            // Display Order 44. The getter is a direct read, so what it returns is exactly what
            // the setter last stored.
            get
            {
                return this._Tamanho38;
            }
            set
            {
                // The setter body is guarded like every other slot: an equal value leaves
                // validation, notifications and the field untouched.
                if ((this._Tamanho38 != value))
                {
                    // Slots hold up to 8 characters (Precision[8:0] and BeltaroStringLength(8)). A
                    // label of 9 characters is expected to fail here, before the field is touched.
                    this.ValidateProperty("Tamanho38", value);
                    // Raised after validation has passed and before the field changes, so handlers
                    // still see the old Tamanho38.
                    this.RaiseDataMemberChanging("Tamanho38");
                    // The store happens between the two notifications.
                    this._Tamanho38 = value;
                    // Raised with the new value already in place.
                    this.RaiseDataMemberChanged("Tamanho38");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 39
        /// </summary>
        [DataMember(Name=@"Tamanho39", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 39", Description=@"", Order=45, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_39")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_39]")]
        public string Tamanho39
        {
            // Display Order 45, the last of the Tamanho3x group before Tamanho4.
            get
            {
                return this._Tamanho39;
            }
            set
            {
                // Example: stored "P", value "PP" differs, so all four steps run; stored "PP",
                // value "PP" stops here.
                if ((this._Tamanho39 != value))
                {
                    // Receives the proposed value while the field still holds the previous one.
                    this.ValidateProperty("Tamanho39", value);
                    this.RaiseDataMemberChanging("Tamanho39");
                    this._Tamanho39 = value;
                    // Completes the assignment; handlers see the new Tamanho39.
                    this.RaiseDataMemberChanged("Tamanho39");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 4
        /// </summary>
        [DataMember(Name=@"Tamanho4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 4", Description=@"", Order=46, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_4")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_4]")]
        public string Tamanho4
        {
            // Tamanho4 sits after Tamanho39 and before Tamanho40 for the same ordinal reason as
            // Tamanho3. Its Display Order of 46 follows that position, not its numeric suffix.
            get
            {
                return this._Tamanho4;
            }
            set
            {
                // The same equality gate as the other slots, so assigning an unchanged value to
                // Tamanho4 does nothing.
                if ((this._Tamanho4 != value))
                {
                    // The literal is "Tamanho4"; a name with an added digit would point at a
                    // different slot.
                    this.ValidateProperty("Tamanho4", value);
                    this.RaiseDataMemberChanging("Tamanho4");
                    // Stored only when validation returns normally.
                    this._Tamanho4 = value;
                    // Raised after the store, matching the changing notification raised before it.
                    this.RaiseDataMemberChanged("Tamanho4");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 40
        /// </summary>
        [DataMember(Name=@"Tamanho40", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 40", Description=@"", Order=47, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_40")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_40]")]
        public string Tamanho40
        {
            // Display Order 47, directly after Tamanho4.
            get
            {
                return this._Tamanho40;
            }
            set
            {
                // Example: stored null, value "U" passes the check and runs the full sequence.
                if ((this._Tamanho40 != value))
                {
                    // If validation throws here, Tamanho40 keeps its prior value and no event is
                    // raised.
                    this.ValidateProperty("Tamanho40", value);
                    this.RaiseDataMemberChanging("Tamanho40");
                    this._Tamanho40 = value;
                    // One changed notification for each accepted assignment.
                    this.RaiseDataMemberChanged("Tamanho40");
                }
            }
        }
        
        /// <summary>
        /// Tamanho 41
        /// </summary>
        [DataMember(Name=@"Tamanho41", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Tamanho 41", Description=@"", Order=48, AutoGenerateField=true, GroupName="")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS_TAMANHOS.TAMANHO_41")]
        [BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_41]")]
        public string Tamanho41
        {
            // Display Order 48, the highest in this set, so Tamanho41 comes last when fields are
            // ordered by Order.
            get
            {
                return this._Tamanho41;
            }
            set
            {
                // Same gate as the other seventeen setters: equal values, including null to null,
                // end the call here.
                if ((this._Tamanho41 != value))
                {
                    // Validation runs before any notification, so a rejected value leaves no trace
                    // on the entity.
                    this.ValidateProperty("Tamanho41", value);
                    this.RaiseDataMemberChanging("Tamanho41");
                    // Assigned between the two notifications, so the changing notification sees
                    // the old value and the changed notification sees the new one.
                    this._Tamanho41 = value;
                    // Final step for the last property in this set; the setter returns after it.
                    this.RaiseDataMemberChanged("Tamanho41");
                }
            }
        }
    }
}
