using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    /// <summary>
    /// The ESTOQUE_PRODUTOS members of the stock view that its slices use and no slice declares: the backing fields of
    /// the properties the other slices hold, the display-state rules' fields, and the key, branch, total and per-size
    /// properties its search (wEstoqueProdutosReplacement) fills, in the shape of Es11 (wEstoqueProdutos.cs), from the model.
    /// </summary>
    public partial class wEstoqueProdutos
    {
        private global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        private global::Beltaro.Tools.VisualStateRule _CustoMedio1StateRule;
        private global::Beltaro.Tools.VisualStateRule _CustoMedio2StateRule;
        private global::Beltaro.Tools.VisualStateRule _CustoMedio3StateRule;
        private global::Beltaro.Tools.VisualStateRule _CustoMedio4StateRule;
        private global::Beltaro.Tools.VisualStateRule _DataAjusteStateRule;
        private global::Beltaro.Tools.VisualStateRule _DataCustoMedioStateRule;
        private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private global::Beltaro.Tools.VisualStateRule _DataUltCustoStateRule;
        private global::Beltaro.Tools.VisualStateRule _Es10StateRule;
        private global::Beltaro.Tools.VisualStateRule _Es11StateRule;
        private global::Beltaro.Tools.VisualStateRule _Es12StateRule;
        private global::Beltaro.Tools.VisualStateRule _Es1StateRule;
        private Nullable<int> _Es28;
        private Nullable<int> _Es29;
        private Nullable<int> _Es3;
        private Nullable<int> _Es30;
        private Nullable<int> _Es31;
        private Nullable<int> _Es32;
        private Nullable<int> _Es33;
        private Nullable<int> _Es34;
        private Nullable<int> _Es35;
        private Nullable<int> _Es36;
        private Nullable<int> _Es37;
        private Nullable<int> _Es38;
        private Nullable<int> _Es39;
        private Nullable<int> _Es4;
        private Nullable<int> _Es40;
        private Nullable<int> _Es41;
        private Nullable<int> _Es42;
        private string _FiltroRep;
        private string _TabelaRep;
        private Nullable<DateTime> _UltimaSaida;
        private Nullable<decimal> _UltimoCusto1;
        private Nullable<decimal> _UltimoCusto2;
        private Nullable<decimal> _UltimoCusto3;
        private Nullable<decimal> _UltimoCusto4;

        private Nullable<int> _Es12;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES12]")]
        [Display(Name = @"Es12", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es12", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES12")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es12
        {
            get
            {
                return this._Es12;
            }
            set
            {
                if (this._Es12 != value)
                {
                    this.ValidateProperty("Es12", value);
                    this.RaiseDataMemberChanging("Es12");
                    this._Es12 = value;
                    this.RaiseDataMemberChanged("Es12");
                }
            }
        }

        private Nullable<int> _Es13;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES13]")]
        [Display(Name = @"Es13", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es13", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES13")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es13
        {
            get
            {
                return this._Es13;
            }
            set
            {
                if (this._Es13 != value)
                {
                    this.ValidateProperty("Es13", value);
                    this.RaiseDataMemberChanging("Es13");
                    this._Es13 = value;
                    this.RaiseDataMemberChanged("Es13");
                }
            }
        }

        private Nullable<int> _Es14;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES14]")]
        [Display(Name = @"Es14", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es14", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES14")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es14
        {
            get
            {
                return this._Es14;
            }
            set
            {
                if (this._Es14 != value)
                {
                    this.ValidateProperty("Es14", value);
                    this.RaiseDataMemberChanging("Es14");
                    this._Es14 = value;
                    this.RaiseDataMemberChanged("Es14");
                }
            }
        }

        private Nullable<int> _Es15;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES15]")]
        [Display(Name = @"Es15", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es15", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES15")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es15
        {
            get
            {
                return this._Es15;
            }
            set
            {
                if (this._Es15 != value)
                {
                    this.ValidateProperty("Es15", value);
                    this.RaiseDataMemberChanging("Es15");
                    this._Es15 = value;
                    this.RaiseDataMemberChanged("Es15");
                }
            }
        }

        private Nullable<int> _Es16;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES16]")]
        [Display(Name = @"Es16", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es16", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES16")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es16
        {
            get
            {
                return this._Es16;
            }
            set
            {
                if (this._Es16 != value)
                {
                    this.ValidateProperty("Es16", value);
                    this.RaiseDataMemberChanging("Es16");
                    this._Es16 = value;
                    this.RaiseDataMemberChanged("Es16");
                }
            }
        }

        private Nullable<int> _Es17;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES17]")]
        [Display(Name = @"Es17", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es17", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES17")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es17
        {
            get
            {
                return this._Es17;
            }
            set
            {
                if (this._Es17 != value)
                {
                    this.ValidateProperty("Es17", value);
                    this.RaiseDataMemberChanging("Es17");
                    this._Es17 = value;
                    this.RaiseDataMemberChanged("Es17");
                }
            }
        }

        private Nullable<int> _Es18;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES18]")]
        [Display(Name = @"Es18", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es18", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES18")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es18
        {
            get
            {
                return this._Es18;
            }
            set
            {
                if (this._Es18 != value)
                {
                    this.ValidateProperty("Es18", value);
                    this.RaiseDataMemberChanging("Es18");
                    this._Es18 = value;
                    this.RaiseDataMemberChanged("Es18");
                }
            }
        }

        private Nullable<int> _Es19;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES19]")]
        [Display(Name = @"Es19", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es19", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES19")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es19
        {
            get
            {
                return this._Es19;
            }
            set
            {
                if (this._Es19 != value)
                {
                    this.ValidateProperty("Es19", value);
                    this.RaiseDataMemberChanging("Es19");
                    this._Es19 = value;
                    this.RaiseDataMemberChanged("Es19");
                }
            }
        }

        private Nullable<int> _Es2;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES2]")]
        [Display(Name = @"Es2", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es2", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES2")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es2
        {
            get
            {
                return this._Es2;
            }
            set
            {
                if (this._Es2 != value)
                {
                    this.ValidateProperty("Es2", value);
                    this.RaiseDataMemberChanging("Es2");
                    this._Es2 = value;
                    this.RaiseDataMemberChanged("Es2");
                }
            }
        }

        private Nullable<int> _Es20;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES20]")]
        [Display(Name = @"Es20", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es20", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES20")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es20
        {
            get
            {
                return this._Es20;
            }
            set
            {
                if (this._Es20 != value)
                {
                    this.ValidateProperty("Es20", value);
                    this.RaiseDataMemberChanging("Es20");
                    this._Es20 = value;
                    this.RaiseDataMemberChanged("Es20");
                }
            }
        }

        private Nullable<int> _Es21;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES21]")]
        [Display(Name = @"Es21", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es21", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES21")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es21
        {
            get
            {
                return this._Es21;
            }
            set
            {
                if (this._Es21 != value)
                {
                    this.ValidateProperty("Es21", value);
                    this.RaiseDataMemberChanging("Es21");
                    this._Es21 = value;
                    this.RaiseDataMemberChanged("Es21");
                }
            }
        }

        private Nullable<int> _Es22;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES22]")]
        [Display(Name = @"Es22", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es22", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES22")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es22
        {
            get
            {
                return this._Es22;
            }
            set
            {
                if (this._Es22 != value)
                {
                    this.ValidateProperty("Es22", value);
                    this.RaiseDataMemberChanging("Es22");
                    this._Es22 = value;
                    this.RaiseDataMemberChanged("Es22");
                }
            }
        }

        private Nullable<int> _Es23;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES23]")]
        [Display(Name = @"Es23", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es23", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES23")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es23
        {
            get
            {
                return this._Es23;
            }
            set
            {
                if (this._Es23 != value)
                {
                    this.ValidateProperty("Es23", value);
                    this.RaiseDataMemberChanging("Es23");
                    this._Es23 = value;
                    this.RaiseDataMemberChanged("Es23");
                }
            }
        }

        private Nullable<int> _Es24;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES24]")]
        [Display(Name = @"Es24", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es24", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES24")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es24
        {
            get
            {
                return this._Es24;
            }
            set
            {
                if (this._Es24 != value)
                {
                    this.ValidateProperty("Es24", value);
                    this.RaiseDataMemberChanging("Es24");
                    this._Es24 = value;
                    this.RaiseDataMemberChanged("Es24");
                }
            }
        }

        private Nullable<int> _Es25;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES25]")]
        [Display(Name = @"Es25", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es25", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES25")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es25
        {
            get
            {
                return this._Es25;
            }
            set
            {
                if (this._Es25 != value)
                {
                    this.ValidateProperty("Es25", value);
                    this.RaiseDataMemberChanging("Es25");
                    this._Es25 = value;
                    this.RaiseDataMemberChanged("Es25");
                }
            }
        }

        private Nullable<int> _Es26;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES26]")]
        [Display(Name = @"Es26", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es26", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES26")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es26
        {
            get
            {
                return this._Es26;
            }
            set
            {
                if (this._Es26 != value)
                {
                    this.ValidateProperty("Es26", value);
                    this.RaiseDataMemberChanging("Es26");
                    this._Es26 = value;
                    this.RaiseDataMemberChanged("Es26");
                }
            }
        }

        private Nullable<int> _Es27;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES27]")]
        [Display(Name = @"Es27", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es27", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES27")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es27
        {
            get
            {
                return this._Es27;
            }
            set
            {
                if (this._Es27 != value)
                {
                    this.ValidateProperty("Es27", value);
                    this.RaiseDataMemberChanging("Es27");
                    this._Es27 = value;
                    this.RaiseDataMemberChanged("Es27");
                }
            }
        }

        private Nullable<int> _Es43;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES43]")]
        [Display(Name = @"Es43", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es43", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES43")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es43
        {
            get
            {
                return this._Es43;
            }
            set
            {
                if (this._Es43 != value)
                {
                    this.ValidateProperty("Es43", value);
                    this.RaiseDataMemberChanging("Es43");
                    this._Es43 = value;
                    this.RaiseDataMemberChanged("Es43");
                }
            }
        }

        private Nullable<int> _Es44;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES44]")]
        [Display(Name = @"Es44", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es44", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES44")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es44
        {
            get
            {
                return this._Es44;
            }
            set
            {
                if (this._Es44 != value)
                {
                    this.ValidateProperty("Es44", value);
                    this.RaiseDataMemberChanging("Es44");
                    this._Es44 = value;
                    this.RaiseDataMemberChanged("Es44");
                }
            }
        }

        private Nullable<int> _Es45;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES45]")]
        [Display(Name = @"Es45", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es45", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES45")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es45
        {
            get
            {
                return this._Es45;
            }
            set
            {
                if (this._Es45 != value)
                {
                    this.ValidateProperty("Es45", value);
                    this.RaiseDataMemberChanging("Es45");
                    this._Es45 = value;
                    this.RaiseDataMemberChanged("Es45");
                }
            }
        }

        private Nullable<int> _Es46;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES46]")]
        [Display(Name = @"Es46", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es46", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES46")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es46
        {
            get
            {
                return this._Es46;
            }
            set
            {
                if (this._Es46 != value)
                {
                    this.ValidateProperty("Es46", value);
                    this.RaiseDataMemberChanging("Es46");
                    this._Es46 = value;
                    this.RaiseDataMemberChanged("Es46");
                }
            }
        }

        private Nullable<int> _Es47;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES47]")]
        [Display(Name = @"Es47", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es47", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES47")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es47
        {
            get
            {
                return this._Es47;
            }
            set
            {
                if (this._Es47 != value)
                {
                    this.ValidateProperty("Es47", value);
                    this.RaiseDataMemberChanging("Es47");
                    this._Es47 = value;
                    this.RaiseDataMemberChanged("Es47");
                }
            }
        }

        private Nullable<int> _Es48;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES48]")]
        [Display(Name = @"Es48", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es48", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES48")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es48
        {
            get
            {
                return this._Es48;
            }
            set
            {
                if (this._Es48 != value)
                {
                    this.ValidateProperty("Es48", value);
                    this.RaiseDataMemberChanging("Es48");
                    this._Es48 = value;
                    this.RaiseDataMemberChanged("Es48");
                }
            }
        }

        private Nullable<int> _Es5;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES5]")]
        [Display(Name = @"Es5", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es5", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES5")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es5
        {
            get
            {
                return this._Es5;
            }
            set
            {
                if (this._Es5 != value)
                {
                    this.ValidateProperty("Es5", value);
                    this.RaiseDataMemberChanging("Es5");
                    this._Es5 = value;
                    this.RaiseDataMemberChanged("Es5");
                }
            }
        }

        private Nullable<int> _Es6;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES6]")]
        [Display(Name = @"Es6", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es6", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES6")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es6
        {
            get
            {
                return this._Es6;
            }
            set
            {
                if (this._Es6 != value)
                {
                    this.ValidateProperty("Es6", value);
                    this.RaiseDataMemberChanging("Es6");
                    this._Es6 = value;
                    this.RaiseDataMemberChanged("Es6");
                }
            }
        }

        private Nullable<int> _Es7;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES7]")]
        [Display(Name = @"Es7", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es7", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES7")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es7
        {
            get
            {
                return this._Es7;
            }
            set
            {
                if (this._Es7 != value)
                {
                    this.ValidateProperty("Es7", value);
                    this.RaiseDataMemberChanging("Es7");
                    this._Es7 = value;
                    this.RaiseDataMemberChanged("Es7");
                }
            }
        }

        private Nullable<int> _Es8;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES8]")]
        [Display(Name = @"Es8", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es8", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES8")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es8
        {
            get
            {
                return this._Es8;
            }
            set
            {
                if (this._Es8 != value)
                {
                    this.ValidateProperty("Es8", value);
                    this.RaiseDataMemberChanging("Es8");
                    this._Es8 = value;
                    this.RaiseDataMemberChanged("Es8");
                }
            }
        }

        private Nullable<int> _Es9;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ES9]")]
        [Display(Name = @"Es9", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Es9", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ES9")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Es9
        {
            get
            {
                return this._Es9;
            }
            set
            {
                if (this._Es9 != value)
                {
                    this.ValidateProperty("Es9", value);
                    this.RaiseDataMemberChanging("Es9");
                    this._Es9 = value;
                    this.RaiseDataMemberChanged("Es9");
                }
            }
        }

        private Nullable<int> _Estoque;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ESTOQUE]")]
        [Display(Name = @"Estoque", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "Estoque", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ESTOQUE")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<int> Estoque
        {
            get
            {
                return this._Estoque;
            }
            set
            {
                if (this._Estoque != value)
                {
                    this.ValidateProperty("Estoque", value);
                    this.RaiseDataMemberChanging("Estoque");
                    this._Estoque = value;
                    this.RaiseDataMemberChanged("Estoque");
                }
            }
        }

        private string _Filial;
        [Key()]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAL]")]
        [Display(Name = @"Filial", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.FILIAL")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public string Filial
        {
            get
            {
                if (this._Filial == null) this._Filial = String.Empty;
                return this._Filial;
            }
            set
            {
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        private int _PrefixoErpOrigem;
        [Key()]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ID_BELTARO]")]
        [Display(Name = @"PrefixoErpOrigem", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ID_BELTARO")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public int PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        private string _Produto;
        [Key()]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.PRODUTO]")]
        [Display(Name = @"Produto", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.PRODUTO")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public string Produto
        {
            get
            {
                if (this._Produto == null) this._Produto = String.Empty;
                return this._Produto;
            }
            set
            {
                if (this._Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        private Nullable<DateTime> _UltimaEntrada;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_ENTRADA]")]
        [Display(Name = @"UltimaEntrada", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "UltimaEntrada", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.ULTIMA_ENTRADA")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UltimaEntrada
        {
            get
            {
                return this._UltimaEntrada;
            }
            set
            {
                if (this._UltimaEntrada != value)
                {
                    this.ValidateProperty("UltimaEntrada", value);
                    this.RaiseDataMemberChanging("UltimaEntrada");
                    this._UltimaEntrada = value;
                    this.RaiseDataMemberChanged("UltimaEntrada");
                }
            }
        }

        private Nullable<DateTime> _PrimeiraEntrada;
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.PRIMEIRA_ENTRADA]")]
        [Display(Name = @"PrimeiraEntrada", Description = @"", AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember(Name = "PrimeiraEntrada", EmitDefaultValue = true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"ESTOQUE_PRODUTOS.PRIMEIRA_ENTRADA")]
        [System.Xml.Serialization.XmlAttribute()]
        [RoundtripOriginal()]
        public Nullable<DateTime> PrimeiraEntrada
        {
            get
            {
                return this._PrimeiraEntrada;
            }
            set
            {
                if (this._PrimeiraEntrada != value)
                {
                    this.ValidateProperty("PrimeiraEntrada", value);
                    this.RaiseDataMemberChanging("PrimeiraEntrada");
                    this._PrimeiraEntrada = value;
                    this.RaiseDataMemberChanged("PrimeiraEntrada");
                }
            }
        }
    }
}
