/*
 * Declares nullable integer columns Ce2, Ce3 and Ce18 to Ce32 on the partial ComprasProduto
 * entity, each tagged with serialization, display and descriptor metadata keyed under
 * COMPRAS_PRODUTO. All seventeen properties follow one pattern. The getter returns the backing
 * field. The setter acts only when the new value differs: it calls ValidateProperty, raises
 * RaiseDataMemberChanging, stores the value, then raises RaiseDataMemberChanged, all inherited
 * from Entity. Each setter touches only its own backing field, so the properties can be assigned
 * in any order; the only required ordering is the sequence inside each setter.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using SolsaDex.EDM;
    
    
    public partial class ComprasProduto : Entity
    {
        #region Primitive Properties
        /// <summary>
        /// The attributes attach this one column to several consumers. DataMember names it for data
        /// contract serialization, and RoundtripOriginal has RIA Services send the original value
        /// back with updates. Display sets the label and position for generated UI, and the
        /// FunctionalPoint and BeltaroPublicationField strings carry the column descriptor for
        /// COMPRAS_PRODUTO.CE18. Each of these repeats the name as a string literal, so renaming
        /// the property means editing every literal as well.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce18", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce18", Description="", GroupName="", Order=10, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE18]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE18", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce18
        {
            get
            {
                // Reads go straight to the backing field with no validation or notification, so
                // reading has no side effects.
                return _Ce18;
            }
            set
            {
                // Comparison on Nullable<int> is lifted. Setting 5 over 5 is skipped, while 5 over
                // null or null over 5 counts as a change. Redundant assignments therefore fire no
                // change events.
                if (_Ce18 != value)
                {
                    // Validation runs first. If it throws for a rejected value, the field keeps
                    // its old value and neither change notification is raised.
                    ValidateProperty("Ce18", value);
                    // The changing notification fires before the store, so anything reading Ce18
                    // inside it still sees the old value. The changed notification fires after the
                    // store and sees the new one.
                    RaiseDataMemberChanging("Ce18");
                    _Ce18 = value;
                    RaiseDataMemberChanged("Ce18");
                }
            }
        }
        
        /// <summary>
        /// Display Order values run from 10 to 26 across this file, following the ordinal string
        /// order of the names. That is why Ce19 is 11 and Ce2, not Ce20, takes 12.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce19", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce19", Description="", GroupName="", Order=11, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE19]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE19", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce19
        {
            get
            {
                return _Ce19;
            }
            set
            {
                // Assigning null to a Ce19 that is already null compares equal under lifted
                // equality. The setter returns at once, without even calling ValidateProperty.
                if (_Ce19 != value)
                {
                    ValidateProperty("Ce19", value);
                    RaiseDataMemberChanging("Ce19");
                    _Ce19 = value;
                    RaiseDataMemberChanged("Ce19");
                }
            }
        }
        
        /// <summary>
        /// Ce2 is a single-digit column but carries Order 12. Generated forms will therefore show
        /// it after Ce19 and before Ce20, not near the start.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce2", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce2", Description="", GroupName="", Order=12, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE2]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE2", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce2
        {
            get
            {
                return _Ce2;
            }
            set
            {
                if (_Ce2 != value)
                {
                    // ValidateProperty receives the candidate value, not _Ce2. A validator sees
                    // what is about to be stored while the property still returns the old value.
                    ValidateProperty("Ce2", value);
                    RaiseDataMemberChanging("Ce2");
                    _Ce2 = value;
                    RaiseDataMemberChanged("Ce2");
                }
            }
        }
        
        /// <summary>
        /// FilterDataKey inside the FunctionalPoint string and EdmKey on BeltaroPublicationField
        /// both name COMPRAS_PRODUTO.CE20, the upper-case form of the property name. Keeping the
        /// two in step ties filtering and publication to the same column key.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce20", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce20", Description="", GroupName="", Order=13, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE20]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE20", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce20
        {
            get
            {
                return _Ce20;
            }
            set
            {
                // Worked case: Ce20 holds 0 and null is assigned. Under lifted comparison 0 !=
                // null is true, so validation and both notifications run. Clearing a zero is
                // treated as a real edit.
                if (_Ce20 != value)
                {
                    ValidateProperty("Ce20", value);
                    RaiseDataMemberChanging("Ce20");
                    _Ce20 = value;
                    RaiseDataMemberChanged("Ce20");
                }
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=true makes the data contract serializer write Ce21 even when it is
        /// null. The member is always present in the output, null included.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce21", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce21", Description="", GroupName="", Order=14, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE21]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE21", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce21
        {
            get
            {
                return _Ce21;
            }
            set
            {
                // The guard compares against the field rather than going through the getter. This
                // is equivalent here because the getter returns the field unchanged.
                if (_Ce21 != value)
                {
                    ValidateProperty("Ce21", value);
                    RaiseDataMemberChanging("Ce21");
                    _Ce21 = value;
                    RaiseDataMemberChanged("Ce21");
                }
            }
        }
        
        /// <summary>
        /// The FunctionalPoint string is a semicolon-separated list of Key[value] pairs. For Ce22
        /// it declares IsNull[true], which agrees with the Nullable&lt;int&gt; type. It also
        /// declares IsEditable[true], matching the Editable(true) attribute on the same property,
        /// and ObjectClass[NumericTextBox].
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce22", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce22", Description="", GroupName="", Order=15, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE22]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE22", LookUpInfo="", IsSuggestion=false)]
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
                    RaiseDataMemberChanging("Ce22");
                    _Ce22 = value;
                    RaiseDataMemberChanged("Ce22");
                }
            }
        }
        
        /// <summary>
        /// Order 16 for Ce23 continues the run at one step per property. Inserting a column here
        /// without renumbering the later entries would give two properties the same Order.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce23", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce23", Description="", GroupName="", Order=16, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE23]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE23", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce23
        {
            get
            {
                return _Ce23;
            }
            set
            {
                // Worked case: Ce23 holds 7 and 8 is assigned. The guard passes and
                // ValidateProperty sees 8. The changing notification fires while Ce23 still reads
                // 7, then the field becomes 8 and the changed notification fires with Ce23 reading
                // 8.
                if (_Ce23 != value)
                {
                    ValidateProperty("Ce23", value);
                    RaiseDataMemberChanging("Ce23");
                    _Ce23 = value;
                    RaiseDataMemberChanged("Ce23");
                }
            }
        }
        
        /// <summary>
        /// OrderByOrientation, OrderBySequence and AggregationFunction carry the same values on
        /// every column in this file. The descriptors do not set any one column apart by sort or
        /// aggregation settings.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce24", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce24", Description="", GroupName="", Order=17, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE24]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE24", LookUpInfo="", IsSuggestion=false)]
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
                    // The same literal must appear in all three calls and must match the property.
                    // Each call identifies the member only by this string.
                    ValidateProperty("Ce24", value);
                    RaiseDataMemberChanging("Ce24");
                    _Ce24 = value;
                    RaiseDataMemberChanged("Ce24");
                }
            }
        }
        
        /// <summary>
        /// ResourceType is null in the Display attribute, so the name Ce25 is used as a literal
        /// label rather than as a resource key.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce25", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce25", Description="", GroupName="", Order=18, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE25]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE25", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce25
        {
            get
            {
                return _Ce25;
            }
            set
            {
                // Nothing in the setter itself limits the range. A value such as -3 passes the
                // guard and is stored unless ValidateProperty rejects it.
                if (_Ce25 != value)
                {
                    ValidateProperty("Ce25", value);
                    RaiseDataMemberChanging("Ce25");
                    _Ce25 = value;
                    RaiseDataMemberChanged("Ce25");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=true keeps Ce26 in automatically generated field lists, and
        /// Editable(true) marks it as editable there.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce26", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce26", Description="", GroupName="", Order=19, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE26]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE26", LookUpInfo="", IsSuggestion=false)]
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
                    RaiseDataMemberChanging("Ce26");
                    _Ce26 = value;
                    RaiseDataMemberChanged("Ce26");
                }
            }
        }
        
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce27", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce27", Description="", GroupName="", Order=20, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE27]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE27", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce27
        {
            get
            {
                return _Ce27;
            }
            set
            {
                // Assigning the same value twice in a row, such as 12 then 12, runs validation and
                // notifications only for the first call. The second call is stopped here.
                if (_Ce27 != value)
                {
                    ValidateProperty("Ce27", value);
                    RaiseDataMemberChanging("Ce27");
                    _Ce27 = value;
                    RaiseDataMemberChanged("Ce27");
                }
            }
        }
        
        /// <summary>
        /// XmlAttribute configures XmlSerializer output, while the DataMember name governs data
        /// contract output. The two serializers are set up independently on the same property.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce28", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce28", Description="", GroupName="", Order=21, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE28]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE28", LookUpInfo="", IsSuggestion=false)]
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
                    RaiseDataMemberChanging("Ce28");
                    _Ce28 = value;
                    RaiseDataMemberChanged("Ce28");
                }
            }
        }
        
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce29", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce29", Description="", GroupName="", Order=22, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE29]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE29", LookUpInfo="", IsSuggestion=false)]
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
                    RaiseDataMemberChanging("Ce29");
                    _Ce29 = value;
                    RaiseDataMemberChanged("Ce29");
                }
            }
        }
        
        /// <summary>
        /// Ce3 takes Order 23, after Ce29 and before Ce30, again following string order rather than
        /// numeric order.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce3", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce3", Description="", GroupName="", Order=23, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE3]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE3", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce3
        {
            get
            {
                return _Ce3;
            }
            set
            {
                // Worked case: Ce3 is null and 0 is assigned. Since null != 0 is true, zero is
                // stored and both notifications fire, so a set zero stays distinct from an unset
                // value.
                if (_Ce3 != value)
                {
                    ValidateProperty("Ce3", value);
                    RaiseDataMemberChanging("Ce3");
                    _Ce3 = value;
                    RaiseDataMemberChanged("Ce3");
                }
            }
        }
        
        /// <summary>
        /// Ce30 through Ce32 close the run at Orders 24 to 26. Order 26 is the highest in this
        /// file.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce30", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce30", Description="", GroupName="", Order=24, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE30]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE30", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce30
        {
            get
            {
                return _Ce30;
            }
            set
            {
                // If a handler of the changed notification assigns Ce30 the value it already
                // holds, this guard stops that re-entrant call. No notification loop can start
                // from it.
                if (_Ce30 != value)
                {
                    ValidateProperty("Ce30", value);
                    RaiseDataMemberChanging("Ce30");
                    _Ce30 = value;
                    RaiseDataMemberChanged("Ce30");
                }
            }
        }
        
        /// <summary>
        /// The contract uses the DataMember Name value, so the wire name stays Ce31 even if the
        /// property itself is renamed. The two must be changed together to keep them aligned.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce31", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce31", Description="", GroupName="", Order=25, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE31]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE31", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce31
        {
            get
            {
                return _Ce31;
            }
            set
            {
                if (_Ce31 != value)
                {
                    ValidateProperty("Ce31", value);
                    RaiseDataMemberChanging("Ce31");
                    _Ce31 = value;
                    RaiseDataMemberChanged("Ce31");
                }
            }
        }
        
        /// <summary>
        /// Ce32 is the last column in this region. It carries the same attribute pattern as the
        /// others, differing only in its name, Order 26 and the COMPRAS_PRODUTO.CE32 key.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Ce32", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Editable(true), Display(Name="Ce32", Description="", GroupName="", Order=26, AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE32]")]
        [BeltaroPublicationField(EdmKey="COMPRAS_PRODUTO.CE32", LookUpInfo="", IsSuggestion=false)]
        public global::System.Nullable<global::System.Int32> Ce32
        {
            get
            {
                return _Ce32;
            }
            set
            {
                // Worked case: Ce32 holds 40 and 41 is assigned. Validation sees 41, the field
                // changes and both notifications fire. An assignment of 40 would have been dropped
                // by this check.
                if (_Ce32 != value)
                {
                    ValidateProperty("Ce32", value);
                    RaiseDataMemberChanging("Ce32");
                    _Ce32 = value;
                    // The changed notification is the last step of the setter, so anything
                    // reacting to it can rely on Ce32 already holding the new value.
                    RaiseDataMemberChanged("Ce32");
                }
            }
        }
        #endregion
    }
}
