/*
 * Declares one part of the partial LojaCompraProduto entity: seventeen nullable integer column
 * properties (Ce6 to Ce9, Co1, Co10 to Co19, Co2 and Co20). Attributes tie each one to a
 * LOJA_COMPRA_PRODUTO column key and give it a display order from 45 to 61. Each getter returns
 * its backing field directly. Each setter runs the same sequence: it skips everything when the new
 * value equals the stored one, and otherwise validates the value under the property's name, raises
 * a changing notification, stores the value and raises a changed notification. Display orders
 * follow the names sorted as text, so Co10 to Co19 sit between Co1 and Co2, and Co20 comes last.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    
    
    // Entidade 'LojaCompraProduto'.
    /// <summary>
    /// LojaCompraProduto
    /// </summary>
    public partial class LojaCompraProduto : Entity
    {
        
        /// <summary>
        /// Ce6
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce6", GroupName="", Description="", AutoGenerateField=true, Order=45, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce6", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CE6", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE6]")]
        public System.Nullable<int> Ce6
        {
            // The getter hands back the stored value unchanged, with no validation or
            // notification, so reading Ce6 never has side effects and yields null when the column
            // holds no value.
            get
            {
                return this._Ce6;
            }
            set
            {
                // Nullable comparison decides whether anything happens. Null against null and 7
                // against 7 count as equal and skip the block, while null against 7, or 7 against
                // 8, differ and run it. Assigning the current value again therefore validates
                // nothing and raises no events.
                if ((this._Ce6 != value))
                {
                    // Validation runs before the field or any notification is touched. If it
                    // throws, _Ce6 keeps its old value and neither change event is raised. The
                    // literal "Ce6" must match the property name so the check targets this member.
                    this.ValidateProperty("Ce6", value);
                    // Raised while _Ce6 still holds the old value, so handlers of the changing
                    // notification see the state before the assignment.
                    this.RaiseDataMemberChanging("Ce6");
                    // The store sits between the two notifications so listeners get a clear before
                    // state and after state; it is reached only after validation has returned
                    // normally.
                    this._Ce6 = value;
                    // Raised after the store, so handlers that read Ce6 get the new value. Moving
                    // this above the assignment would give them the old one.
                    this.RaiseDataMemberChanged("Ce6");
                }
            }
        }
        
        /// <summary>
        /// Ce7
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce7", GroupName="", Description="", AutoGenerateField=true, Order=46, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce7", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CE7", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE7]")]
        public System.Nullable<int> Ce7
        {
            // Reading Ce7 never changes state, so the getter can be called freely from display or
            // serialization code without triggering the setter's validation path.
            get
            {
                return this._Ce7;
            }
            set
            {
                // The same equality gate as Ce6 applies. With _Ce7 at 3, assigning 3 does nothing,
                // while assigning null or 4 runs validation and both notifications.
                if ((this._Ce7 != value))
                {
                    // The property name is passed four times as a literal string. Renaming Ce7
                    // without updating these strings would leave validation and notifications
                    // naming a member that no longer exists under that name.
                    this.ValidateProperty("Ce7", value);
                    this.RaiseDataMemberChanging("Ce7");
                    this._Ce7 = value;
                    this.RaiseDataMemberChanged("Ce7");
                }
            }
        }
        
        /// <summary>
        /// Ce8
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce8", GroupName="", Description="", AutoGenerateField=true, Order=47, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce8", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CE8", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE8]")]
        public System.Nullable<int> Ce8
        {
            // The data member is declared with EmitDefaultValue set to true, so a null Ce8 is
            // still written when the entity is serialized as a data contract rather than left out.
            get
            {
                return this._Ce8;
            }
            set
            {
                // Null is an ordinary value here: moving from 12 to null counts as a change and
                // goes through validation and both notifications like any other change.
                if ((this._Ce8 != value))
                {
                    // The setter itself checks no range, so any int, including zero and negative
                    // values, reaches this call. Only ValidateProperty can reject a value before
                    // it is stored.
                    this.ValidateProperty("Ce8", value);
                    this.RaiseDataMemberChanging("Ce8");
                    this._Ce8 = value;
                    this.RaiseDataMemberChanged("Ce8");
                }
            }
        }
        
        /// <summary>
        /// Ce9
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce9", GroupName="", Description="", AutoGenerateField=true, Order=48, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce9", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CE9", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE9]")]
        public System.Nullable<int> Ce9
        {
            // The member carries RoundtripOriginal, which in WCF RIA Services marks its original
            // value, as well as the value this getter returns now, to be sent back with an update.
            get
            {
                return this._Ce9;
            }
            set
            {
                // When the value is unchanged, the original and current values stay the same,
                // because the gate keeps the setter from even re-storing the value.
                if ((this._Ce9 != value))
                {
                    this.ValidateProperty("Ce9", value);
                    this.RaiseDataMemberChanging("Ce9");
                    // Reached only when validation succeeded and the value differs, so the field
                    // never holds a value that failed validation through this setter.
                    this._Ce9 = value;
                    this.RaiseDataMemberChanged("Ce9");
                }
            }
        }
        
        /// <summary>
        /// Co1
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co1", GroupName="", Description="", AutoGenerateField=true, Order=49, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co1", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO1", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO1]")]
        public System.Nullable<int> Co1
        {
            // Co1 takes display order 49, directly after Ce9 at 48. It is the first of the Co
            // columns.
            get
            {
                return this._Co1;
            }
            set
            {
                // A value that passes this gate always produces exactly one changing and one
                // changed notification, in that order, because the same four steps run in
                // sequence.
                if ((this._Co1 != value))
                {
                    this.ValidateProperty("Co1", value);
                    this.RaiseDataMemberChanging("Co1");
                    // The field changes only here, so every stored update to Co1 made through the
                    // property is bracketed by the two notifications.
                    this._Co1 = value;
                    this.RaiseDataMemberChanged("Co1");
                }
            }
        }
        
        /// <summary>
        /// Co10
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co10", GroupName="", Description="", AutoGenerateField=true, Order=50, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co10", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO10", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO10]")]
        public System.Nullable<int> Co10
        {
            // Co10 has display order 50 and follows Co1 directly, because the orders track text
            // sorting of the names, not their numeric suffix.
            get
            {
                return this._Co10;
            }
            set
            {
                // Setting Co10 from null to 0 counts as a change: a nullable 0 is not equal to
                // null, so validation and both notifications run.
                if ((this._Co10 != value))
                {
                    this.ValidateProperty("Co10", value);
                    this.RaiseDataMemberChanging("Co10");
                    // Stored only after ValidateProperty returns, so an exception there leaves the
                    // previous Co10 value and the notifications untouched.
                    this._Co10 = value;
                    this.RaiseDataMemberChanged("Co10");
                }
            }
        }
        
        /// <summary>
        /// Co11
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co11", GroupName="", Description="", AutoGenerateField=true, Order=51, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co11", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO11", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO11]")]
        public System.Nullable<int> Co11
        {
            // The metadata string on this member declares IsNull[true], matching the nullable int
            // type returned here.
            get
            {
                return this._Co11;
            }
            set
            {
                // Comparing two nullable ints compares both presence and value. Only when both are
                // null, or both hold the same number, does the setter exit without work.
                if ((this._Co11 != value))
                {
                    this.ValidateProperty("Co11", value);
                    this.RaiseDataMemberChanging("Co11");
                    // The assignment follows the changing notification so that handlers can still
                    // read the value being replaced through the getter.
                    this._Co11 = value;
                    this.RaiseDataMemberChanged("Co11");
                }
            }
        }
        
        /// <summary>
        /// Co12
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co12", GroupName="", Description="", AutoGenerateField=true, Order=52, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co12", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO12", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO12]")]
        public System.Nullable<int> Co12
        {
            // The column key for this member is LOJA_COMPRA_PRODUTO.CO12, in upper case, while the
            // property and data member use the mixed-case name Co12.
            get
            {
                return this._Co12;
            }
            set
            {
                // Equality is checked before validation, so an unchanged value is never
                // revalidated, even if it would now fail a rule.
                if ((this._Co12 != value))
                {
                    this.ValidateProperty("Co12", value);
                    this.RaiseDataMemberChanging("Co12");
                    this._Co12 = value;
                    // Handlers of this notification see Co12 already updated, which matters for
                    // anything that reads the new value or compares it with others.
                    this.RaiseDataMemberChanged("Co12");
                }
            }
        }
        
        /// <summary>
        /// Co13
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co13", GroupName="", Description="", AutoGenerateField=true, Order=53, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co13", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO13", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO13]")]
        public System.Nullable<int> Co13
        {
            // Marked as editable and shown as a numeric text box in its metadata. Edits made
            // through the UI arrive through the setter below rather than by writing the field
            // directly.
            get
            {
                return this._Co13;
            }
            set
            {
                // Assigning the same number twice in a row raises events only the first time,
                // because the second assignment finds the field already equal.
                if ((this._Co13 != value))
                {
                    // The string "Co13" identifies the member to the validation call and must stay
                    // in step with the property name.
                    this.ValidateProperty("Co13", value);
                    this.RaiseDataMemberChanging("Co13");
                    this._Co13 = value;
                    this.RaiseDataMemberChanged("Co13");
                }
            }
        }
        
        /// <summary>
        /// Co14
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co14", GroupName="", Description="", AutoGenerateField=true, Order=54, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co14", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO14", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO14]")]
        public System.Nullable<int> Co14
        {
            // Co14 has display order 54. Its getter returns the field with no conversion, so
            // callers must handle a null result themselves.
            get
            {
                return this._Co14;
            }
            set
            {
                // With _Co14 at 5, assigning 6 runs the full sequence, and assigning 6 again right
                // after does nothing.
                if ((this._Co14 != value))
                {
                    this.ValidateProperty("Co14", value);
                    this.RaiseDataMemberChanging("Co14");
                    // The changing notification has already been raised when this line runs, so a
                    // failure here would leave listeners announced but not completed. A plain
                    // field store like this one does not fail.
                    this._Co14 = value;
                    this.RaiseDataMemberChanged("Co14");
                }
            }
        }
        
        /// <summary>
        /// Co15
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co15", GroupName="", Description="", AutoGenerateField=true, Order=55, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co15", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO15", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO15]")]
        public System.Nullable<int> Co15
        {
            // Co15 has display order 55, ten after Ce6 at 45, and each member in between takes the
            // next integer.
            get
            {
                return this._Co15;
            }
            set
            {
                // The gate is the only condition in the setter. No other check, such as a range or
                // sign test, runs before validation.
                if ((this._Co15 != value))
                {
                    this.ValidateProperty("Co15", value);
                    this.RaiseDataMemberChanging("Co15");
                    this._Co15 = value;
                    // Both notifications carry the same literal name, so listeners can pair the
                    // changing and changed events for Co15.
                    this.RaiseDataMemberChanged("Co15");
                }
            }
        }
        
        /// <summary>
        /// Co16
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co16", GroupName="", Description="", AutoGenerateField=true, Order=56, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co16", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO16", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO16]")]
        public System.Nullable<int> Co16
        {
            // The filter key in this member's metadata matches its column key,
            // LOJA_COMPRA_PRODUTO.CO16. The getter adds no filtering of its own.
            get
            {
                return this._Co16;
            }
            set
            {
                // A transition from 9 to null counts as a change, so clearing Co16 is validated
                // and announced just like setting it.
                if ((this._Co16 != value))
                {
                    this.ValidateProperty("Co16", value);
                    this.RaiseDataMemberChanging("Co16");
                    // The store happens after the changing notification and before the changed
                    // one. Keeping that order preserves what each set of handlers observes.
                    this._Co16 = value;
                    this.RaiseDataMemberChanged("Co16");
                }
            }
        }
        
        /// <summary>
        /// Co17
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co17", GroupName="", Description="", AutoGenerateField=true, Order=57, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co17", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO17", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO17]")]
        public System.Nullable<int> Co17
        {
            // Co17 is read straight from its backing field. No default is substituted for null.
            get
            {
                return this._Co17;
            }
            set
            {
                // The comparison uses lifted nullable equality, so it never throws on a null on
                // either side.
                if ((this._Co17 != value))
                {
                    // Validation receives the incoming value, not the stored one, so rules are
                    // checked against what Co17 is about to become.
                    this.ValidateProperty("Co17", value);
                    this.RaiseDataMemberChanging("Co17");
                    this._Co17 = value;
                    this.RaiseDataMemberChanged("Co17");
                }
            }
        }
        
        /// <summary>
        /// Co18
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co18", GroupName="", Description="", AutoGenerateField=true, Order=58, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co18", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO18", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO18]")]
        public System.Nullable<int> Co18
        {
            // Co18 has display order 58, which places it just before Co19 and the text-sorted Co2
            // and Co20.
            get
            {
                return this._Co18;
            }
            set
            {
                // If the incoming value equals the stored one, the setter returns immediately and
                // nothing observes the assignment.
                if ((this._Co18 != value))
                {
                    this.ValidateProperty("Co18", value);
                    this.RaiseDataMemberChanging("Co18");
                    this._Co18 = value;
                    // This is the last step of the setter. Once it has run, the field and all
                    // change notifications for this assignment are complete.
                    this.RaiseDataMemberChanged("Co18");
                }
            }
        }
        
        /// <summary>
        /// Co19
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co19", GroupName="", Description="", AutoGenerateField=true, Order=59, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co19", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO19", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO19]")]
        public System.Nullable<int> Co19
        {
            // Co19 has display order 59. Text sorting puts it last of the Co1x group, just before
            // Co2.
            get
            {
                return this._Co19;
            }
            set
            {
                // With _Co19 null, assigning null does nothing, while assigning 0 runs validation,
                // since a present zero differs from no value.
                if ((this._Co19 != value))
                {
                    this.ValidateProperty("Co19", value);
                    this.RaiseDataMemberChanging("Co19");
                    // The field is written only after validation has succeeded and the changing
                    // notification has been raised.
                    this._Co19 = value;
                    this.RaiseDataMemberChanged("Co19");
                }
            }
        }
        
        /// <summary>
        /// Co2
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co2", GroupName="", Description="", AutoGenerateField=true, Order=60, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co2", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO2", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO2]")]
        public System.Nullable<int> Co2
        {
            // Co2 takes display order 60, after Co19, because the orders follow text sorting,
            // where "Co2" comes after "Co19".
            get
            {
                return this._Co2;
            }
            set
            {
                // The setter works the same way as every other member in this part. Only the field
                // and the name string change.
                if ((this._Co2 != value))
                {
                    this.ValidateProperty("Co2", value);
                    this.RaiseDataMemberChanging("Co2");
                    this._Co2 = value;
                    // Handlers reading Co2 here see the newly stored value, not the one that was
                    // replaced.
                    this.RaiseDataMemberChanged("Co2");
                }
            }
        }
        
        /// <summary>
        /// Co20
        /// </summary>
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Co20", GroupName="", Description="", AutoGenerateField=true, Order=61, ResourceType=null)]
        [XmlAttribute()]
        [DataMemberAttribute(Name="Co20", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LOJA_COMPRA_PRODUTO.CO20", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CO20]")]
        public System.Nullable<int> Co20
        {
            // Co20 has the highest display order in this part, 61, so it appears after every other
            // column declared here.
            get
            {
                return this._Co20;
            }
            set
            {
                // Equal values, including null against null, end the setter here with no
                // validation and no events.
                if ((this._Co20 != value))
                {
                    // Any exception from validation stops the setter before the changing
                    // notification, so the stored Co20 and its listeners are left as they were.
                    this.ValidateProperty("Co20", value);
                    this.RaiseDataMemberChanging("Co20");
                    this._Co20 = value;
                    // Raised last, after _Co20 holds the new value, which finishes the same
                    // four-step sequence used by all seventeen setters in this part.
                    this.RaiseDataMemberChanged("Co20");
                }
            }
        }
    }
}
