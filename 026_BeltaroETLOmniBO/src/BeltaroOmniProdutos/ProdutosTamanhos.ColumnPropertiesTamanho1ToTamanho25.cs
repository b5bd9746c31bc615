#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Omni.Stage.ERP.EDM;
    using System.Xml.Serialization;
    public partial class ProdutosTamanhos : Entity
    {
        /// <summary>
        /// The DataMember name fixes the serialized name at Tamanho1. EmitDefaultValue=true means a
        /// null size is still written out rather than dropped. XmlAttribute makes XmlSerializer
        /// write the value as an attribute of the entity element instead of as a child element.
        /// </summary>
        [DataMember(Name="Tamanho1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 1", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_1")]
        public string Tamanho1
        {
            get
            {
                // Returns the stored field as is, with no conversion or fallback, so a size that
                // was never assigned reads back as null.
                return this._Tamanho1;
            }
            set
            {
                // String != compares text, not references. Writing the same text again skips
                // validation and both change events. Null and an empty string count as different
                // values, so switching between them does raise the events.
                if ((this._Tamanho1 != value))
                {
                    // Validation runs before any state changes. If ValidateProperty throws, for
                    // example for a value longer than the eight characters allowed by
                    // BeltaroStringLength, the backing field keeps its old value and neither
                    // change event is raised.
                    this.ValidateProperty("Tamanho1", value);
                    // Raised while the backing field still holds the previous value, so the
                    // assignment below must stay between the two Raise calls.
                    this.RaiseDataMemberChanging("Tamanho1");
                    this._Tamanho1 = value;
                    // Raised only after the store, so anything reacting to it reads the new value
                    // through the getter.
                    this.RaiseDataMemberChanged("Tamanho1");
                }
            }
        }
        /// <summary>
        /// Display orders follow the text sort of the property names, not the numeric suffix.
        /// Tamanho1 is 13 and Tamanho10 is 14, so any UI ordering by Order lists Tamanho10 to
        /// Tamanho19 before Tamanho2, which is 24.
        /// </summary>
        [DataMember(Name="Tamanho10", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 10", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_10]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_10")]
        public string Tamanho10
        {
            get
            {
                // A plain read of the backing field; nothing here trims or pads the
                // eight-character value.
                return this._Tamanho10;
            }
            set
            {
                // Same guard as Tamanho1: assigning the current text is a no-op, so repeated
                // writes of an unchanged value cause no validation and no notifications.
                if ((this._Tamanho10 != value))
                {
                    this.ValidateProperty("Tamanho10", value);
                    this.RaiseDataMemberChanging("Tamanho10");
                    this._Tamanho10 = value;
                    this.RaiseDataMemberChanged("Tamanho10");
                }
            }
        }
        /// <summary>
        /// BeltaroStringLength(8) and the Precision[8:0] entry inside FunctionalPointAttribute both
        /// state the eight-character width; keep them in step if the column size changes.
        /// </summary>
        [DataMember(Name="Tamanho11", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 11", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_11]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_11")]
        public string Tamanho11
        {
            get
            {
                return this._Tamanho11;
            }
            set
            {
                if ((this._Tamanho11 != value))
                {
                    // The property name passed here and to both Raise calls is a string literal.
                    // Renaming the property without updating all three leaves validation and
                    // notifications using the old name.
                    this.ValidateProperty("Tamanho11", value);
                    this.RaiseDataMemberChanging("Tamanho11");
                    this._Tamanho11 = value;
                    this.RaiseDataMemberChanged("Tamanho11");
                }
            }
        }
        /// <summary>
        /// FunctionalPointAttribute takes one string of Key[value] pairs separated by semicolons.
        /// Its FilterDataKey and the EdmKey of BeltaroPublicationField both name
        /// PRODUTOS_TAMANHOS.TAMANHO_12, the same column.
        /// </summary>
        [DataMember(Name="Tamanho12", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 12", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_12]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_12")]
        public string Tamanho12
        {
            get
            {
                return this._Tamanho12;
            }
            set
            {
                // Because the comparison comes first, two assignments of identical text in a row
                // raise the events only once.
                if ((this._Tamanho12 != value))
                {
                    this.ValidateProperty("Tamanho12", value);
                    this.RaiseDataMemberChanging("Tamanho12");
                    this._Tamanho12 = value;
                    this.RaiseDataMemberChanged("Tamanho12");
                }
            }
        }
        /// <summary>
        /// IsNull[true] in the metadata matches the setter, which has no null check: null goes
        /// through the same comparison, validation and events as any text.
        /// </summary>
        [DataMember(Name="Tamanho13", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 13", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_13]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_13")]
        public string Tamanho13
        {
            get
            {
                return this._Tamanho13;
            }
            set
            {
                if ((this._Tamanho13 != value))
                {
                    // Validation receives the proposed value, since the backing field has not been
                    // touched yet at this point.
                    this.ValidateProperty("Tamanho13", value);
                    this.RaiseDataMemberChanging("Tamanho13");
                    this._Tamanho13 = value;
                    this.RaiseDataMemberChanged("Tamanho13");
                }
            }
        }
        /// <summary>
        /// RoundtripOriginal marks the property so its original value travels back with the changed
        /// value when the entity is submitted.
        /// </summary>
        [DataMember(Name="Tamanho14", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 14", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_14]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_14")]
        public string Tamanho14
        {
            get
            {
                return this._Tamanho14;
            }
            set
            {
                if ((this._Tamanho14 != value))
                {
                    this.ValidateProperty("Tamanho14", value);
                    this.RaiseDataMemberChanging("Tamanho14");
                    this._Tamanho14 = value;
                    this.RaiseDataMemberChanged("Tamanho14");
                }
            }
        }
        /// <summary>
        /// Editable(true) and the IsEditable[true] entry both allow edits. AutoGenerateField=true
        /// lets generated forms or grids create a field for it, labelled Tamanho 15 at order 19.
        /// </summary>
        [DataMember(Name="Tamanho15", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 15", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_15]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_15")]
        public string Tamanho15
        {
            get
            {
                // Returns whatever the last accepted write stored; a write rejected by validation
                // leaves this reading the older value.
                return this._Tamanho15;
            }
            set
            {
                if ((this._Tamanho15 != value))
                {
                    this.ValidateProperty("Tamanho15", value);
                    this.RaiseDataMemberChanging("Tamanho15");
                    this._Tamanho15 = value;
                    this.RaiseDataMemberChanged("Tamanho15");
                }
            }
        }
        /// <summary>
        /// The ordering and aggregation entries in this metadata string (OrderByOrientation,
        /// OrderBySequence, AggregationFunction[None]) are identical for every size field here.
        /// Only the TAMANHO_16 suffix sets this one apart.
        /// </summary>
        [DataMember(Name="Tamanho16", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 16", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_16]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_16")]
        public string Tamanho16
        {
            get
            {
                return this._Tamanho16;
            }
            set
            {
                if ((this._Tamanho16 != value))
                {
                    // The sequence validate, announce, store, announce is the same in every size
                    // setter; reordering it in one property would make that field behave unlike
                    // its siblings.
                    this.ValidateProperty("Tamanho16", value);
                    this.RaiseDataMemberChanging("Tamanho16");
                    this._Tamanho16 = value;
                    this.RaiseDataMemberChanged("Tamanho16");
                }
            }
        }
        /// <summary>
        /// Description and GroupName are empty strings, so the display metadata supplies only the
        /// label Tamanho 17 and its position, order 21.
        /// </summary>
        [DataMember(Name="Tamanho17", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 17", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_17]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_17")]
        public string Tamanho17
        {
            get
            {
                return this._Tamanho17;
            }
            set
            {
                if ((this._Tamanho17 != value))
                {
                    this.ValidateProperty("Tamanho17", value);
                    this.RaiseDataMemberChanging("Tamanho17");
                    this._Tamanho17 = value;
                    this.RaiseDataMemberChanged("Tamanho17");
                }
            }
        }
        /// <summary>
        /// Tamanho18 shows at order 22, four above its suffix. That is not a fixed offset across
        /// the file: Tamanho2 is 24, twenty-two above its suffix, because orders follow the name
        /// sort.
        /// </summary>
        [DataMember(Name="Tamanho18", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 18", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_18]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_18")]
        public string Tamanho18
        {
            get
            {
                return this._Tamanho18;
            }
            set
            {
                if ((this._Tamanho18 != value))
                {
                    this.ValidateProperty("Tamanho18", value);
                    this.RaiseDataMemberChanging("Tamanho18");
                    this._Tamanho18 = value;
                    this.RaiseDataMemberChanged("Tamanho18");
                }
            }
        }
        /// <summary>
        /// Tamanho19 at order 23 is the last of the Tamanho1x group; the next order, 24, goes to
        /// Tamanho2.
        /// </summary>
        [DataMember(Name="Tamanho19", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 19", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_19]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_19")]
        public string Tamanho19
        {
            get
            {
                return this._Tamanho19;
            }
            set
            {
                if ((this._Tamanho19 != value))
                {
                    this.ValidateProperty("Tamanho19", value);
                    this.RaiseDataMemberChanging("Tamanho19");
                    this._Tamanho19 = value;
                    this.RaiseDataMemberChanged("Tamanho19");
                }
            }
        }
        /// <summary>
        /// Order 24, right after Tamanho19 at 23. The Order number, not the numeric suffix or the
        /// declaration position, decides where the field appears.
        /// </summary>
        [DataMember(Name="Tamanho2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 2", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_2]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_2")]
        public string Tamanho2
        {
            get
            {
                return this._Tamanho2;
            }
            set
            {
                if ((this._Tamanho2 != value))
                {
                    this.ValidateProperty("Tamanho2", value);
                    this.RaiseDataMemberChanging("Tamanho2");
                    this._Tamanho2 = value;
                    this.RaiseDataMemberChanged("Tamanho2");
                }
            }
        }
        /// <summary>
        /// ObjectClass[TextBox] and the empty Mask and MaskType entries describe a plain text box
        /// with no input mask for this column.
        /// </summary>
        [DataMember(Name="Tamanho20", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 20", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_20]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_20")]
        public string Tamanho20
        {
            get
            {
                return this._Tamanho20;
            }
            set
            {
                if ((this._Tamanho20 != value))
                {
                    // A value of up to eight characters passes the length rule; a ninth character
                    // is what BeltaroStringLength(8) exists to reject before the store.
                    this.ValidateProperty("Tamanho20", value);
                    this.RaiseDataMemberChanging("Tamanho20");
                    this._Tamanho20 = value;
                    this.RaiseDataMemberChanged("Tamanho20");
                }
            }
        }
        /// <summary>
        /// ConnectedField[] and LookUpInfo are empty, so no lookup or linked field is declared for
        /// Tamanho21; it is free text limited to eight characters.
        /// </summary>
        [DataMember(Name="Tamanho21", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 21", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_21]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_21")]
        public string Tamanho21
        {
            get
            {
                return this._Tamanho21;
            }
            set
            {
                if ((this._Tamanho21 != value))
                {
                    this.ValidateProperty("Tamanho21", value);
                    this.RaiseDataMemberChanging("Tamanho21");
                    this._Tamanho21 = value;
                    this.RaiseDataMemberChanged("Tamanho21");
                }
            }
        }
        /// <summary>
        /// ExcludedAsFilter[false] leaves this column available as a filter, keyed by
        /// PRODUTOS_TAMANHOS.TAMANHO_22 in FilterDataKey.
        /// </summary>
        [DataMember(Name="Tamanho22", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 22", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_22]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_22")]
        public string Tamanho22
        {
            get
            {
                return this._Tamanho22;
            }
            set
            {
                if ((this._Tamanho22 != value))
                {
                    this.ValidateProperty("Tamanho22", value);
                    this.RaiseDataMemberChanging("Tamanho22");
                    this._Tamanho22 = value;
                    this.RaiseDataMemberChanged("Tamanho22");
                }
            }
        }
        /// <summary>
        /// DefaultValue[] and DataFormatString[] are empty, so the metadata declares no default
        /// value and no display format for this column.
        /// </summary>
        [DataMember(Name="Tamanho23", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 23", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_23]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_23")]
        public string Tamanho23
        {
            get
            {
                return this._Tamanho23;
            }
            set
            {
                if ((this._Tamanho23 != value))
                {
                    this.ValidateProperty("Tamanho23", value);
                    this.RaiseDataMemberChanging("Tamanho23");
                    this._Tamanho23 = value;
                    this.RaiseDataMemberChanged("Tamanho23");
                }
            }
        }
        /// <summary>
        /// IsSuggestion=false is the same on every size field here; only the EdmKey suffix differs,
        /// TAMANHO_24 on this one.
        /// </summary>
        [DataMember(Name="Tamanho24", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 24", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_24]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_24")]
        public string Tamanho24
        {
            get
            {
                return this._Tamanho24;
            }
            set
            {
                if ((this._Tamanho24 != value))
                {
                    this.ValidateProperty("Tamanho24", value);
                    this.RaiseDataMemberChanging("Tamanho24");
                    this._Tamanho24 = value;
                    this.RaiseDataMemberChanged("Tamanho24");
                }
            }
        }
        /// <summary>
        /// Tamanho25 has the highest order in this file, 30. The orders 13 to 30 run without gaps
        /// across the eighteen properties declared here.
        /// </summary>
        [DataMember(Name="Tamanho25", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tamanho 25", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
        [FunctionalPointAttribute("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_TAMANHOS.TAMANHO_25]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_TAMANHOS.TAMANHO_25")]
        public string Tamanho25
        {
            get
            {
                return this._Tamanho25;
            }
            set
            {
                if ((this._Tamanho25 != value))
                {
                    // Adding another size column means copying this whole block. Change every name
                    // literal, the DataMember and Display names, both column keys and the Order
                    // value together, or the new field will collide with or shadow an existing
                    // one.
                    this.ValidateProperty("Tamanho25", value);
                    this.RaiseDataMemberChanging("Tamanho25");
                    this._Tamanho25 = value;
                    // As in every setter here, the changed notification fires only when the text
                    // actually differs from the previous value.
                    this.RaiseDataMemberChanged("Tamanho25");
                }
            }
        }
    }
}
#pragma warning restore 1591
