#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;

    public partial class LojaCompraProduto : global::Beltaro.Data.Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// The FunctionalPoint string is a semicolon-separated list of Key[value] pairs. Its
        /// FilterDataKey and the EdmKey below both read LOJA_COMPRA_PRODUTO.CE2, so a column rename
        /// has to change both, along with the Display name. Display Order 12 does not follow
        /// declaration order: Ce19 has 11 and Ce20 has 13, so a generated form lists Ce19, Ce2,
        /// Ce20 in that sequence.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE2]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce2", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE2")]
        public global::System.Nullable<global::System.Int32> Ce2
        {
            // Reading returns the stored field as it is, with no validation, notification or hook
            // involved.
            get
            {
                return _Ce2;
            }
            set
            {
                // This uses the lifted Nullable comparison. Null against null counts as equal, and
                // so does 5 against 5, while null against 5 or 5 against 6 differ. Assigning the
                // current value therefore skips validation, both notifications and both hooks
                // entirely.
                if (_Ce2 != value)
                {
                    // Validation runs first, so if it throws, the field keeps its old value and no
                    // hook or notification has fired yet. It receives the candidate value, not the
                    // stored one.
                    ValidateProperty("Ce2", value);
                    // The Changing hook sees the incoming value while _Ce2 still holds the old
                    // one, so an implementation can compare the two. If no implementation exists
                    // in any part of the class, the compiler drops this call.
                    OnCe2Changing(value);
                    // The property name is passed as a literal string here and in the validation
                    // and changed-notification calls. Renaming the property means editing every
                    // copy, since nothing ties the string to the property name.
                    RaiseDataMemberChanging("Ce2");
                    // The store sits between the two notifications, so anything reacting to the
                    // changing notice still reads the old value through the getter.
                    _Ce2 = value;
                    // This is raised after the store, so a listener that reads Ce2 in response
                    // gets the new value.
                    RaiseDataMemberChanged("Ce2");
                    // The Changed hook runs last and takes no argument. An implementation reads
                    // the new value from the property itself.
                    OnCe2Changed();
                }
            }
        }
        /// <summary>
        /// This is a partial method declaration, so any implementation lives in another part of
        /// LojaCompraProduto. Partial void methods are implicitly private. When left unimplemented
        /// they are removed together with their call sites, including the evaluation of the
        /// argument.
        /// </summary>
        partial void OnCe2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe2Changed();
    
        /// <summary>
        /// Ce3 is declared second but carries Display Order 23, which places it between Ce29 (22)
        /// and Ce30 (24) in generated layouts. Its FilterDataKey and EdmKey both read
        /// LOJA_COMPRA_PRODUTO.CE3.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE3]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce3", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE3")]
        public global::System.Nullable<global::System.Int32> Ce3
        {
            get
            {
                return _Ce3;
            }
            set
            {
                // Example: with a current value of null and a new value of 0, the values differ,
                // so the full sequence runs. With a current value of 0 and a new value of 0,
                // nothing happens at all.
                if (_Ce3 != value)
                {
                    ValidateProperty("Ce3", value);
                    // A partial void hook cannot veto the assignment by returning. Only an
                    // exception thrown from it stops the remaining steps, and by then validation
                    // has already passed.
                    OnCe3Changing(value);
                    RaiseDataMemberChanging("Ce3");
                    _Ce3 = value;
                    RaiseDataMemberChanged("Ce3");
                    OnCe3Changed();
                }
            }
        }
        partial void OnCe3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe3Changed();
    
        /// <summary>
        /// Display Order 11 is the lowest in this file, so Ce19 is placed ahead of every other
        /// property declared here even though it is declared third.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE19]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce19", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE19")]
        public global::System.Nullable<global::System.Int32> Ce19
        {
            get
            {
                return _Ce19;
            }
            set
            {
                if (_Ce19 != value)
                {
                    // The value reaching validation may be null, because the property type is
                    // Nullable<Int32> and the equality check lets null through whenever the stored
                    // value is not null.
                    ValidateProperty("Ce19", value);
                    OnCe19Changing(value);
                    RaiseDataMemberChanging("Ce19");
                    // Assignment is unconditional at this point; the equality check above is the
                    // only gate before it.
                    _Ce19 = value;
                    RaiseDataMemberChanged("Ce19");
                    OnCe19Changed();
                }
            }
        }
        partial void OnCe19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe19Changed();
    
        /// <summary>
        /// Display Orders 13 through 22 rise by one from Ce20 to Ce29, so this run of properties
        /// keeps its declared sequence in generated layouts.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE20]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce20", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE20")]
        public global::System.Nullable<global::System.Int32> Ce20
        {
            get
            {
                return _Ce20;
            }
            set
            {
                // Setting Ce20 from null to null does nothing. Clearing it from 7 to null runs
                // every step, with null passed to validation and to OnCe20Changing.
                if (_Ce20 != value)
                {
                    ValidateProperty("Ce20", value);
                    OnCe20Changing(value);
                    RaiseDataMemberChanging("Ce20");
                    _Ce20 = value;
                    RaiseDataMemberChanged("Ce20");
                    OnCe20Changed();
                }
            }
        }
        partial void OnCe20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe20Changed();
    
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE21]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce21", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE21")]
        public global::System.Nullable<global::System.Int32> Ce21
        {
            get
            {
                return _Ce21;
            }
            set
            {
                if (_Ce21 != value)
                {
                    ValidateProperty("Ce21", value);
                    OnCe21Changing(value);
                    RaiseDataMemberChanging("Ce21");
                    _Ce21 = value;
                    RaiseDataMemberChanged("Ce21");
                    OnCe21Changed();
                }
            }
        }
        partial void OnCe21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe21Changed();
    
        /// <summary>
        /// [XmlAttribute] tells XmlSerializer to write Ce22 as an attribute of the entity's element
        /// rather than as a child element. [DataMember] separately marks it for data contract
        /// serialization.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE22]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce22", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE22")]
        public global::System.Nullable<global::System.Int32> Ce22
        {
            get
            {
                return _Ce22;
            }
            set
            {
                if (_Ce22 != value)
                {
                    ValidateProperty("Ce22", value);
                    OnCe22Changing(value);
                    RaiseDataMemberChanging("Ce22");
                    _Ce22 = value;
                    RaiseDataMemberChanged("Ce22");
                    OnCe22Changed();
                }
            }
        }
        partial void OnCe22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe22Changed();
    
        /// <summary>
        /// [Editable(true)] and IsEditable[true] in the metadata string express editability in two
        /// places. Changing it for Ce23 means updating both so they agree.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE23]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce23", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE23")]
        public global::System.Nullable<global::System.Int32> Ce23
        {
            get
            {
                return _Ce23;
            }
            set
            {
                if (_Ce23 != value)
                {
                    ValidateProperty("Ce23", value);
                    OnCe23Changing(value);
                    RaiseDataMemberChanging("Ce23");
                    _Ce23 = value;
                    RaiseDataMemberChanged("Ce23");
                    OnCe23Changed();
                }
            }
        }
        partial void OnCe23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe23Changed();
    
        /// <summary>
        /// [RoundtripOriginal] comes from RIA Services and asks for the property's original value
        /// to be sent back alongside the current one when the entity is submitted.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE24]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce24", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE24")]
        public global::System.Nullable<global::System.Int32> Ce24
        {
            get
            {
                return _Ce24;
            }
            set
            {
                if (_Ce24 != value)
                {
                    ValidateProperty("Ce24", value);
                    OnCe24Changing(value);
                    RaiseDataMemberChanging("Ce24");
                    _Ce24 = value;
                    RaiseDataMemberChanged("Ce24");
                    OnCe24Changed();
                }
            }
        }
        partial void OnCe24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe24Changed();
    
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE25]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce25", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE25")]
        public global::System.Nullable<global::System.Int32> Ce25
        {
            get
            {
                return _Ce25;
            }
            // If the changing notification throws, the field is still unchanged. If the changed
            // notification throws, the new value is already stored and OnCe25Changed is skipped.
            set
            {
                if (_Ce25 != value)
                {
                    ValidateProperty("Ce25", value);
                    OnCe25Changing(value);
                    RaiseDataMemberChanging("Ce25");
                    _Ce25 = value;
                    RaiseDataMemberChanged("Ce25");
                    OnCe25Changed();
                }
            }
        }
        partial void OnCe25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe25Changed();
    
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE26]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce26", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE26")]
        public global::System.Nullable<global::System.Int32> Ce26
        {
            get
            {
                return _Ce26;
            }
            set
            {
                if (_Ce26 != value)
                {
                    ValidateProperty("Ce26", value);
                    OnCe26Changing(value);
                    RaiseDataMemberChanging("Ce26");
                    // This is the only place the setter writes the field, and the value is stored
                    // exactly as given, with no conversion or clamping.
                    _Ce26 = value;
                    RaiseDataMemberChanged("Ce26");
                    OnCe26Changed();
                }
            }
        }
        partial void OnCe26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe26Changed();
    
        /// <summary>
        /// AutoGenerateField = true lets DataAnnotations-aware UI generate an input for Ce27
        /// without one being declared by hand.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE27]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce27", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE27")]
        public global::System.Nullable<global::System.Int32> Ce27
        {
            get
            {
                return _Ce27;
            }
            set
            {
                if (_Ce27 != value)
                {
                    ValidateProperty("Ce27", value);
                    OnCe27Changing(value);
                    RaiseDataMemberChanging("Ce27");
                    _Ce27 = value;
                    RaiseDataMemberChanged("Ce27");
                    OnCe27Changed();
                }
            }
        }
        partial void OnCe27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe27Changed();
    
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE28]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce28", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE28")]
        public global::System.Nullable<global::System.Int32> Ce28
        {
            get
            {
                return _Ce28;
            }
            set
            {
                if (_Ce28 != value)
                {
                    ValidateProperty("Ce28", value);
                    OnCe28Changing(value);
                    // OnCe28Changing has already run before this notification, and OnCe28Changed
                    // runs only after the matching changed notification. Hooks and notifications
                    // never swap places.
                    RaiseDataMemberChanging("Ce28");
                    _Ce28 = value;
                    RaiseDataMemberChanged("Ce28");
                    OnCe28Changed();
                }
            }
        }
        partial void OnCe28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe28Changed();
    
        /// <summary>
        /// Order 22 puts Ce29 right before Ce3 (23), so Ce29, Ce3 and Ce30 appear consecutively in
        /// generated layouts.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE29]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce29", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE29")]
        public global::System.Nullable<global::System.Int32> Ce29
        {
            get
            {
                return _Ce29;
            }
            set
            {
                if (_Ce29 != value)
                {
                    ValidateProperty("Ce29", value);
                    OnCe29Changing(value);
                    RaiseDataMemberChanging("Ce29");
                    _Ce29 = value;
                    RaiseDataMemberChanged("Ce29");
                    OnCe29Changed();
                }
            }
        }
        partial void OnCe29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe29Changed();
    
        /// <summary>
        /// Display Orders resume at 24 here and rise by one per property up to 27 at Ce33.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE30]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce30", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE30")]
        public global::System.Nullable<global::System.Int32> Ce30
        {
            get
            {
                return _Ce30;
            }
            set
            {
                if (_Ce30 != value)
                {
                    ValidateProperty("Ce30", value);
                    OnCe30Changing(value);
                    RaiseDataMemberChanging("Ce30");
                    _Ce30 = value;
                    RaiseDataMemberChanged("Ce30");
                    OnCe30Changed();
                }
            }
        }
        partial void OnCe30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe30Changed();
    
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE31]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce31", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE31")]
        public global::System.Nullable<global::System.Int32> Ce31
        {
            get
            {
                return _Ce31;
            }
            set
            {
                // As in every setter here, the equality check compares against the field, not the
                // getter, so no hook or notification fires during the check.
                if (_Ce31 != value)
                {
                    ValidateProperty("Ce31", value);
                    OnCe31Changing(value);
                    RaiseDataMemberChanging("Ce31");
                    _Ce31 = value;
                    RaiseDataMemberChanged("Ce31");
                    OnCe31Changed();
                }
            }
        }
        partial void OnCe31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe31Changed();
    
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE32]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce32", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE32")]
        public global::System.Nullable<global::System.Int32> Ce32
        {
            get
            {
                return _Ce32;
            }
            set
            {
                if (_Ce32 != value)
                {
                    ValidateProperty("Ce32", value);
                    OnCe32Changing(value);
                    RaiseDataMemberChanging("Ce32");
                    _Ce32 = value;
                    RaiseDataMemberChanged("Ce32");
                    OnCe32Changed();
                }
            }
        }
        /// <summary>
        /// An implementing declaration must repeat this exact signature, including the
        /// Nullable&lt;Int32&gt; parameter type, or it will not bind to this declaration.
        /// </summary>
        partial void OnCe32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe32Changed();
    
        /// <summary>
        /// Display Order 27 is the highest in the file, so Ce33 is placed last in generated layouts
        /// as well as in the source.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA_PRODUTO.CE33]")]
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Ce33", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE33")]
        public global::System.Nullable<global::System.Int32> Ce33
        {
            get
            {
                return _Ce33;
            }
            set
            {
                if (_Ce33 != value)
                {
                    ValidateProperty("Ce33", value);
                    OnCe33Changing(value);
                    RaiseDataMemberChanging("Ce33");
                    _Ce33 = value;
                    RaiseDataMemberChanged("Ce33");
                    // No step follows the Changed hook, so an exception thrown from it leaves the
                    // new value stored and both notifications already raised.
                    OnCe33Changed();
                }
            }
        }
        partial void OnCe33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnCe33Changed();
    
        #endregion
    
    }
}

#pragma warning restore 1591
