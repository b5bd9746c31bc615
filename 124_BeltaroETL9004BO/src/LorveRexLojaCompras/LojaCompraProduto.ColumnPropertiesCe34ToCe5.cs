#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    
    
    public partial class LojaCompraProduto : Entity
    {

        /// <summary>
        /// Display Order runs from 28 here to 44 at Ce5. Each property's Order is one more than the
        /// one declared before it, so the numbers follow declaration order and not the digits in
        /// the names.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce34", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce34", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE34")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE34]")]
        public Nullable<int> Ce34
        {
            // The getter has no side effects and no conversion. A null result means the column
            // holds no value, which IsNull[true] in the FunctionalPoint text permits.
            get
            {
                return this._Ce34;
            }
            set
            {
                // This comparison is lifted over Nullable<int>. Null against null and 5 against 5
                // count as equal, so reassigning the current value skips validation and both
                // notifications. 5 against null counts as different and goes through the full
                // sequence.
                if ((this._Ce34 != value))
                {
                    // Validation runs before anything is touched. If it throws, the field keeps
                    // its old value and neither notification fires.
                    this.ValidateProperty("Ce34", value);
                    // This is raised while the field still holds the old value, so anything hooked
                    // into the changing step sees the value as it was before the write.
                    this.RaiseDataMemberChanging("Ce34");
                    this._Ce34 = value;
                    // This is raised only after the write, so a handler that reads Ce34 here gets
                    // the new value.
                    this.RaiseDataMemberChanged("Ce34");
                }
            }
        }
        
        /// <summary>
        /// The FunctionalPoint text is one string built from adjacent literals joined with +. The
        /// breaks fall mid-word, so the pieces join to ObjectClass and ExcludedAsFilter[false]. The
        /// result is a semicolon-separated list of Key[value] pairs, and any edit must keep the
        /// joins intact.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce35", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce35", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE35")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE35]")]
        public Nullable<int> Ce35
        {
            get
            {
                return this._Ce35;
            }
            set
            {
                // Null is a legal value to assign. Clearing Ce35 from 8 to null compares as
                // different and passes through validation, the changing notice, the write and the
                // changed notice.
                if ((this._Ce35 != value))
                {
                    this.ValidateProperty("Ce35", value);
                    this.RaiseDataMemberChanging("Ce35");
                    this._Ce35 = value;
                    this.RaiseDataMemberChanged("Ce35");
                }
            }
        }
        
        /// <summary>
        /// DataMemberAttribute keeps the contract name equal to the property name.
        /// EmitDefaultValue=true makes a null Ce36 still appear in data-contract output instead of
        /// being left out.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce36", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce36", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE36")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE36]")]
        public Nullable<int> Ce36
        {
            get
            {
                return this._Ce36;
            }
            set
            {
                // The guard ties notifications to real changes. Assigning 3 and then 3 again
                // raises events only for the first assignment.
                if ((this._Ce36 != value))
                {
                    this.ValidateProperty("Ce36", value);
                    this.RaiseDataMemberChanging("Ce36");
                    this._Ce36 = value;
                    this.RaiseDataMemberChanged("Ce36");
                }
            }
        }
        
        /// <summary>
        /// EdmKey and FilterDataKey both name LOJA_COMPRA_PRODUTO.CE37 in upper case, while the
        /// property and contract name use Ce37. Nothing here derives one spelling from another, so
        /// renaming the column means editing each string by hand.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce37", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce37", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE37")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE37]")]
        public Nullable<int> Ce37
        {
            get
            {
                return this._Ce37;
            }
            set
            {
                if ((this._Ce37 != value))
                {
                    // The property name is passed as a plain string, which the compiler does not
                    // check against the property. It is Ce37 here, matching the property, not the
                    // column key CE37.
                    this.ValidateProperty("Ce37", value);
                    this.RaiseDataMemberChanging("Ce37");
                    this._Ce37 = value;
                    this.RaiseDataMemberChanged("Ce37");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginalAttribute marks Ce38 so that its original value is sent back alongside
        /// the current one when changes are submitted.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce38", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce38", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE38")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE38]")]
        public Nullable<int> Ce38
        {
            get
            {
                return this._Ce38;
            }
            set
            {
                if ((this._Ce38 != value))
                {
                    // A value equal to the stored one never reaches this call, so validation rules
                    // for Ce38 run only on real edits.
                    this.ValidateProperty("Ce38", value);
                    this.RaiseDataMemberChanging("Ce38");
                    this._Ce38 = value;
                    this.RaiseDataMemberChanged("Ce38");
                }
            }
        }
        
        /// <summary>
        /// EditableAttribute(true) and AutoGenerateField=true let generated forms and grids show
        /// and edit Ce39. ObjectClass[NumericTextBox] in the FunctionalPoint text names the kind of
        /// control listed for it.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce39", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce39", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE39")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE39]")]
        public Nullable<int> Ce39
        {
            get
            {
                return this._Ce39;
            }
            set
            {
                if ((this._Ce39 != value))
                {
                    this.ValidateProperty("Ce39", value);
                    this.RaiseDataMemberChanging("Ce39");
                    this._Ce39 = value;
                    this.RaiseDataMemberChanged("Ce39");
                }
            }
        }
        
        /// <summary>
        /// Ce4 sits between Ce39 and Ce40 because the properties follow the text order of their
        /// names, where Ce4 sorts before Ce40. Its Display Order of 34 follows that same text
        /// order, so a grid that sorts by Order shows Ce4 after Ce39, not before Ce34.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce4", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce4", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE4")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE4]")]
        public Nullable<int> Ce4
        {
            get
            {
                return this._Ce4;
            }
            set
            {
                if ((this._Ce4 != value))
                {
                    // The validation key, both notification names and the written field all refer
                    // to Ce4. All four must name the same member, or validation and notices would
                    // report a different property from the one written.
                    this.ValidateProperty("Ce4", value);
                    this.RaiseDataMemberChanging("Ce4");
                    this._Ce4 = value;
                    this.RaiseDataMemberChanged("Ce4");
                }
            }
        }
        
        /// <summary>
        /// DefaultValue[] and DataFormatString[] are empty in this FunctionalPoint text, so this
        /// metadata declares no default and no display format for Ce40.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce40", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce40", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE40")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE40]")]
        public Nullable<int> Ce40
        {
            get
            {
                return this._Ce40;
            }
            set
            {
                // Ce40 uses the same equality guard as the other columns. Assigning null while
                // already null returns here without any event.
                if ((this._Ce40 != value))
                {
                    this.ValidateProperty("Ce40", value);
                    this.RaiseDataMemberChanging("Ce40");
                    this._Ce40 = value;
                    this.RaiseDataMemberChanged("Ce40");
                }
            }
        }
        
        /// <summary>
        /// The Ce41 attributes differ from their neighbours only in the name, the Order (36) and
        /// the column key, so a per-column change means editing those three places.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce41", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce41", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE41")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE41]")]
        public Nullable<int> Ce41
        {
            get
            {
                return this._Ce41;
            }
            set
            {
                // If a changed handler assigns Ce41 its current value again, this check returns at
                // once. That stops the setter from calling itself repeatedly through its own
                // notification.
                if ((this._Ce41 != value))
                {
                    this.ValidateProperty("Ce41", value);
                    this.RaiseDataMemberChanging("Ce41");
                    this._Ce41 = value;
                    this.RaiseDataMemberChanged("Ce41");
                }
            }
        }
        
        /// <summary>
        /// For Ce42 the key passed to DataMemberAttribute and to DisplayAttribute is the same
        /// literal. The contract name and the label source therefore stay aligned only while both
        /// strings are kept identical.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce42", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce42", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE42")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE42]")]
        public Nullable<int> Ce42
        {
            get
            {
                return this._Ce42;
            }
            set
            {
                if ((this._Ce42 != value))
                {
                    // The candidate value is handed over explicitly because _Ce42 still holds the
                    // old value at this point. A validator that read the property instead of the
                    // argument would see the old number.
                    this.ValidateProperty("Ce42", value);
                    this.RaiseDataMemberChanging("Ce42");
                    this._Ce42 = value;
                    this.RaiseDataMemberChanged("Ce42");
                }
            }
        }
        
        /// <summary>
        /// Ce43 carries Order 38, ten steps after Ce34's 28, with Ce4 counted among the ten because
        /// of the text ordering of the names.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce43", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce43", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE43")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE43]")]
        public Nullable<int> Ce43
        {
            get
            {
                return this._Ce43;
            }
            set
            {
                if ((this._Ce43 != value))
                {
                    // Only the name and the candidate value reach the validator. Cross-field
                    // checks that read other properties see them as they stand before this write.
                    this.ValidateProperty("Ce43", value);
                    this.RaiseDataMemberChanging("Ce43");
                    this._Ce43 = value;
                    this.RaiseDataMemberChanged("Ce43");
                }
            }
        }
        
        /// <summary>
        /// IsEditable[true] in the FunctionalPoint text repeats what EditableAttribute(true)
        /// declares for Ce44. The two flags are independent literals, so both must be edited if the
        /// column becomes read-only.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce44", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce44", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE44")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE44]")]
        public Nullable<int> Ce44
        {
            get
            {
                return this._Ce44;
            }
            set
            {
                if ((this._Ce44 != value))
                {
                    this.ValidateProperty("Ce44", value);
                    // If a changing handler throws, the write and the changed notice are both
                    // skipped, leaving Ce44 and its backing field as they were.
                    this.RaiseDataMemberChanging("Ce44");
                    this._Ce44 = value;
                    this.RaiseDataMemberChanged("Ce44");
                }
            }
        }
        
        /// <summary>
        /// ExcludedAsFilter[false] and FilterDataKey[LOJA_COMPRA_PRODUTO.CE45] keep Ce45 available
        /// as a filter keyed by the same column name as the EdmKey.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce45", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce45", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE45")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE45]")]
        public Nullable<int> Ce45
        {
            get
            {
                return this._Ce45;
            }
            set
            {
                if ((this._Ce45 != value))
                {
                    this.ValidateProperty("Ce45", value);
                    this.RaiseDataMemberChanging("Ce45");
                    this._Ce45 = value;
                    // If a changed handler throws, the field already holds the new value. Nothing
                    // here rolls it back, so Ce45 stays changed.
                    this.RaiseDataMemberChanged("Ce45");
                }
            }
        }
        
        /// <summary>
        /// Worked order for Ce46: counting Ce34 as position 0, Ce46 is position 13 (six from Ce34
        /// to Ce39, then Ce4, then Ce40 to Ce46). 28 plus 13 gives the Order of 41 declared here.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce46", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce46", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE46")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE46]")]
        public Nullable<int> Ce46
        {
            get
            {
                return this._Ce46;
            }
            set
            {
                if ((this._Ce46 != value))
                {
                    // The value passed may be null. Whether null is accepted is left to
                    // ValidateProperty, and the equality guard above only filters out unchanged
                    // values.
                    this.ValidateProperty("Ce46", value);
                    this.RaiseDataMemberChanging("Ce46");
                    this._Ce46 = value;
                    this.RaiseDataMemberChanged("Ce46");
                }
            }
        }
        
        /// <summary>
        /// Ce47, like every column here, keeps AggregationFunction[None] and
        /// OrderByOrientation[Ascending] in its FunctionalPoint text. Only FilterDataKey varies
        /// between columns.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce47", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce47", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE47")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE47]")]
        public Nullable<int> Ce47
        {
            get
            {
                return this._Ce47;
            }
            set
            {
                if ((this._Ce47 != value))
                {
                    this.ValidateProperty("Ce47", value);
                    // The changing notice carries the property name only, not the old or new
                    // value. A handler that needs the old Ce47 must read it now, before the next
                    // line overwrites it.
                    this.RaiseDataMemberChanging("Ce47");
                    this._Ce47 = value;
                    this.RaiseDataMemberChanged("Ce47");
                }
            }
        }
        
        /// <summary>
        /// Ce48 holds Order 43, the last of the names that begin with Ce4. Ce5 follows it at 44.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce48", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce48", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE48")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE48]")]
        public Nullable<int> Ce48
        {
            get
            {
                return this._Ce48;
            }
            set
            {
                if ((this._Ce48 != value))
                {
                    this.ValidateProperty("Ce48", value);
                    // The same name literal is used for the changing notice here and the changed
                    // notice after the write. Listeners match the two by that string, so the two
                    // must stay identical.
                    this.RaiseDataMemberChanging("Ce48");
                    this._Ce48 = value;
                    this.RaiseDataMemberChanged("Ce48");
                }
            }
        }
        
        /// <summary>
        /// Ce5 closes the run with Order 44 because Ce5 sorts after every name starting with Ce4.
        /// Across the seventeen properties the orders cover 28 to 44 with no gaps and no repeats.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="Ce5", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ce5", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE5")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true]" +
            ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_COMPRA_PRODUTO.CE5]")]
        public Nullable<int> Ce5
        {
            get
            {
                return this._Ce5;
            }
            set
            {
                // The guard for Ce5 works like the others: 0 to 0 returns here, while 0 to null
                // and null to 0 both count as changes.
                if ((this._Ce5 != value))
                {
                    this.ValidateProperty("Ce5", value);
                    this.RaiseDataMemberChanging("Ce5");
                    this._Ce5 = value;
                    // This is the last notification for Ce5. When it fires, the field, the
                    // validation and the changing notice all already reflect the new value.
                    this.RaiseDataMemberChanged("Ce5");
                }
            }
        }
    }
}
#pragma warning restore 1591
