using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    /// <summary>
    /// The ESTOQUE_SUGESTAO_PRODUTO column properties over the backing fields EstoqueSugestaoProduto.cs declares that
    /// no other slice holds (the size quantities SA_3 to SA_9 and SA_27 to SA_48, the suggestion's status and its
    /// transfer key), from the model's columns and the service's queries, in the shape of the entity's other columns.
    /// </summary>
    public partial class EstoqueSugestaoProduto
    {
        [DisplayAttribute(Name = @"Sa3", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_3")]
        [DataMember(EmitDefaultValue = true, Name = "Sa3", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa3
        {
        	get
        	{
        		return _Sa3;
        	}
        	set
        	{
        		if (_Sa3 != value)
        		{
        			ValidateProperty("Sa3", value);
        			RaiseDataMemberChanging("Sa3");
        			_Sa3 = value;
        			RaiseDataMemberChanged("Sa3");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa4", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_4")]
        [DataMember(EmitDefaultValue = true, Name = "Sa4", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa4
        {
        	get
        	{
        		return _Sa4;
        	}
        	set
        	{
        		if (_Sa4 != value)
        		{
        			ValidateProperty("Sa4", value);
        			RaiseDataMemberChanging("Sa4");
        			_Sa4 = value;
        			RaiseDataMemberChanged("Sa4");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa5", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_5]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_5")]
        [DataMember(EmitDefaultValue = true, Name = "Sa5", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa5
        {
        	get
        	{
        		return _Sa5;
        	}
        	set
        	{
        		if (_Sa5 != value)
        		{
        			ValidateProperty("Sa5", value);
        			RaiseDataMemberChanging("Sa5");
        			_Sa5 = value;
        			RaiseDataMemberChanged("Sa5");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa6", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_6]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_6")]
        [DataMember(EmitDefaultValue = true, Name = "Sa6", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa6
        {
        	get
        	{
        		return _Sa6;
        	}
        	set
        	{
        		if (_Sa6 != value)
        		{
        			ValidateProperty("Sa6", value);
        			RaiseDataMemberChanging("Sa6");
        			_Sa6 = value;
        			RaiseDataMemberChanged("Sa6");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa7", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_7]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_7")]
        [DataMember(EmitDefaultValue = true, Name = "Sa7", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa7
        {
        	get
        	{
        		return _Sa7;
        	}
        	set
        	{
        		if (_Sa7 != value)
        		{
        			ValidateProperty("Sa7", value);
        			RaiseDataMemberChanging("Sa7");
        			_Sa7 = value;
        			RaiseDataMemberChanged("Sa7");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa8", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_8]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_8")]
        [DataMember(EmitDefaultValue = true, Name = "Sa8", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa8
        {
        	get
        	{
        		return _Sa8;
        	}
        	set
        	{
        		if (_Sa8 != value)
        		{
        			ValidateProperty("Sa8", value);
        			RaiseDataMemberChanging("Sa8");
        			_Sa8 = value;
        			RaiseDataMemberChanged("Sa8");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa9", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_9]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_9")]
        [DataMember(EmitDefaultValue = true, Name = "Sa9", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa9
        {
        	get
        	{
        		return _Sa9;
        	}
        	set
        	{
        		if (_Sa9 != value)
        		{
        			ValidateProperty("Sa9", value);
        			RaiseDataMemberChanging("Sa9");
        			_Sa9 = value;
        			RaiseDataMemberChanged("Sa9");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa27", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_27]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_27")]
        [DataMember(EmitDefaultValue = true, Name = "Sa27", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa27
        {
        	get
        	{
        		return _Sa27;
        	}
        	set
        	{
        		if (_Sa27 != value)
        		{
        			ValidateProperty("Sa27", value);
        			RaiseDataMemberChanging("Sa27");
        			_Sa27 = value;
        			RaiseDataMemberChanged("Sa27");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa28", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_28]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_28")]
        [DataMember(EmitDefaultValue = true, Name = "Sa28", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa28
        {
        	get
        	{
        		return _Sa28;
        	}
        	set
        	{
        		if (_Sa28 != value)
        		{
        			ValidateProperty("Sa28", value);
        			RaiseDataMemberChanging("Sa28");
        			_Sa28 = value;
        			RaiseDataMemberChanged("Sa28");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa29", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_29]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_29")]
        [DataMember(EmitDefaultValue = true, Name = "Sa29", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa29
        {
        	get
        	{
        		return _Sa29;
        	}
        	set
        	{
        		if (_Sa29 != value)
        		{
        			ValidateProperty("Sa29", value);
        			RaiseDataMemberChanging("Sa29");
        			_Sa29 = value;
        			RaiseDataMemberChanged("Sa29");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa30", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_30]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_30")]
        [DataMember(EmitDefaultValue = true, Name = "Sa30", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa30
        {
        	get
        	{
        		return _Sa30;
        	}
        	set
        	{
        		if (_Sa30 != value)
        		{
        			ValidateProperty("Sa30", value);
        			RaiseDataMemberChanging("Sa30");
        			_Sa30 = value;
        			RaiseDataMemberChanged("Sa30");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa31", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_31]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_31")]
        [DataMember(EmitDefaultValue = true, Name = "Sa31", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa31
        {
        	get
        	{
        		return _Sa31;
        	}
        	set
        	{
        		if (_Sa31 != value)
        		{
        			ValidateProperty("Sa31", value);
        			RaiseDataMemberChanging("Sa31");
        			_Sa31 = value;
        			RaiseDataMemberChanged("Sa31");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa32", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_32]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_32")]
        [DataMember(EmitDefaultValue = true, Name = "Sa32", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa32
        {
        	get
        	{
        		return _Sa32;
        	}
        	set
        	{
        		if (_Sa32 != value)
        		{
        			ValidateProperty("Sa32", value);
        			RaiseDataMemberChanging("Sa32");
        			_Sa32 = value;
        			RaiseDataMemberChanged("Sa32");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa33", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_33]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_33")]
        [DataMember(EmitDefaultValue = true, Name = "Sa33", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa33
        {
        	get
        	{
        		return _Sa33;
        	}
        	set
        	{
        		if (_Sa33 != value)
        		{
        			ValidateProperty("Sa33", value);
        			RaiseDataMemberChanging("Sa33");
        			_Sa33 = value;
        			RaiseDataMemberChanged("Sa33");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa34", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_34]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_34")]
        [DataMember(EmitDefaultValue = true, Name = "Sa34", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa34
        {
        	get
        	{
        		return _Sa34;
        	}
        	set
        	{
        		if (_Sa34 != value)
        		{
        			ValidateProperty("Sa34", value);
        			RaiseDataMemberChanging("Sa34");
        			_Sa34 = value;
        			RaiseDataMemberChanged("Sa34");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa35", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_35]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_35")]
        [DataMember(EmitDefaultValue = true, Name = "Sa35", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa35
        {
        	get
        	{
        		return _Sa35;
        	}
        	set
        	{
        		if (_Sa35 != value)
        		{
        			ValidateProperty("Sa35", value);
        			RaiseDataMemberChanging("Sa35");
        			_Sa35 = value;
        			RaiseDataMemberChanged("Sa35");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa36", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_36]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_36")]
        [DataMember(EmitDefaultValue = true, Name = "Sa36", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa36
        {
        	get
        	{
        		return _Sa36;
        	}
        	set
        	{
        		if (_Sa36 != value)
        		{
        			ValidateProperty("Sa36", value);
        			RaiseDataMemberChanging("Sa36");
        			_Sa36 = value;
        			RaiseDataMemberChanged("Sa36");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa37", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_37]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_37")]
        [DataMember(EmitDefaultValue = true, Name = "Sa37", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa37
        {
        	get
        	{
        		return _Sa37;
        	}
        	set
        	{
        		if (_Sa37 != value)
        		{
        			ValidateProperty("Sa37", value);
        			RaiseDataMemberChanging("Sa37");
        			_Sa37 = value;
        			RaiseDataMemberChanged("Sa37");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa38", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_38]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_38")]
        [DataMember(EmitDefaultValue = true, Name = "Sa38", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa38
        {
        	get
        	{
        		return _Sa38;
        	}
        	set
        	{
        		if (_Sa38 != value)
        		{
        			ValidateProperty("Sa38", value);
        			RaiseDataMemberChanging("Sa38");
        			_Sa38 = value;
        			RaiseDataMemberChanged("Sa38");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa39", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_39]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_39")]
        [DataMember(EmitDefaultValue = true, Name = "Sa39", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa39
        {
        	get
        	{
        		return _Sa39;
        	}
        	set
        	{
        		if (_Sa39 != value)
        		{
        			ValidateProperty("Sa39", value);
        			RaiseDataMemberChanging("Sa39");
        			_Sa39 = value;
        			RaiseDataMemberChanged("Sa39");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa40", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_40]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_40")]
        [DataMember(EmitDefaultValue = true, Name = "Sa40", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa40
        {
        	get
        	{
        		return _Sa40;
        	}
        	set
        	{
        		if (_Sa40 != value)
        		{
        			ValidateProperty("Sa40", value);
        			RaiseDataMemberChanging("Sa40");
        			_Sa40 = value;
        			RaiseDataMemberChanged("Sa40");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa41", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_41]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_41")]
        [DataMember(EmitDefaultValue = true, Name = "Sa41", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa41
        {
        	get
        	{
        		return _Sa41;
        	}
        	set
        	{
        		if (_Sa41 != value)
        		{
        			ValidateProperty("Sa41", value);
        			RaiseDataMemberChanging("Sa41");
        			_Sa41 = value;
        			RaiseDataMemberChanged("Sa41");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa42", Description = @"", Order = 23, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_42]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_42")]
        [DataMember(EmitDefaultValue = true, Name = "Sa42", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa42
        {
        	get
        	{
        		return _Sa42;
        	}
        	set
        	{
        		if (_Sa42 != value)
        		{
        			ValidateProperty("Sa42", value);
        			RaiseDataMemberChanging("Sa42");
        			_Sa42 = value;
        			RaiseDataMemberChanged("Sa42");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa43", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_43]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_43")]
        [DataMember(EmitDefaultValue = true, Name = "Sa43", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa43
        {
        	get
        	{
        		return _Sa43;
        	}
        	set
        	{
        		if (_Sa43 != value)
        		{
        			ValidateProperty("Sa43", value);
        			RaiseDataMemberChanging("Sa43");
        			_Sa43 = value;
        			RaiseDataMemberChanged("Sa43");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa44", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_44]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_44")]
        [DataMember(EmitDefaultValue = true, Name = "Sa44", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa44
        {
        	get
        	{
        		return _Sa44;
        	}
        	set
        	{
        		if (_Sa44 != value)
        		{
        			ValidateProperty("Sa44", value);
        			RaiseDataMemberChanging("Sa44");
        			_Sa44 = value;
        			RaiseDataMemberChanged("Sa44");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa45", Description = @"", Order = 26, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_45]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_45")]
        [DataMember(EmitDefaultValue = true, Name = "Sa45", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa45
        {
        	get
        	{
        		return _Sa45;
        	}
        	set
        	{
        		if (_Sa45 != value)
        		{
        			ValidateProperty("Sa45", value);
        			RaiseDataMemberChanging("Sa45");
        			_Sa45 = value;
        			RaiseDataMemberChanged("Sa45");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa46", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_46]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_46")]
        [DataMember(EmitDefaultValue = true, Name = "Sa46", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa46
        {
        	get
        	{
        		return _Sa46;
        	}
        	set
        	{
        		if (_Sa46 != value)
        		{
        			ValidateProperty("Sa46", value);
        			RaiseDataMemberChanging("Sa46");
        			_Sa46 = value;
        			RaiseDataMemberChanged("Sa46");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa47", Description = @"", Order = 28, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_47]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_47")]
        [DataMember(EmitDefaultValue = true, Name = "Sa47", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa47
        {
        	get
        	{
        		return _Sa47;
        	}
        	set
        	{
        		if (_Sa47 != value)
        		{
        			ValidateProperty("Sa47", value);
        			RaiseDataMemberChanging("Sa47");
        			_Sa47 = value;
        			RaiseDataMemberChanged("Sa47");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sa48", Description = @"", Order = 29, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_48]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SA_48")]
        [DataMember(EmitDefaultValue = true, Name = "Sa48", IsRequired = false)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public global::System.Nullable<int> Sa48
        {
        	get
        	{
        		return _Sa48;
        	}
        	set
        	{
        		if (_Sa48 != value)
        		{
        			ValidateProperty("Sa48", value);
        			RaiseDataMemberChanging("Sa48");
        			_Sa48 = value;
        			RaiseDataMemberChanged("Sa48");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Status Sugestao", Description = @"", Order = 30, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.STATUS_SUGESTAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.STATUS_SUGESTAO")]
        [DataMember(EmitDefaultValue = true, Name = "StatusSugestao", IsRequired = true)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string StatusSugestao
        {
        	get
        	{
        		return _StatusSugestao;
        	}
        	set
        	{
        		if (_StatusSugestao != value)
        		{
        			ValidateProperty("StatusSugestao", value);
        			RaiseDataMemberChanging("StatusSugestao");
        			_StatusSugestao = value;
        			RaiseDataMemberChanged("StatusSugestao");
        		}
        	}
        }

        [DisplayAttribute(Name = @"Sugestao Transferencia", Description = @"", Order = 31, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA")]
        [DataMember(EmitDefaultValue = true, Name = "SugestaoTransferencia", IsRequired = true)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Key()]
        public string SugestaoTransferencia
        {
        	get
        	{
        		if (_SugestaoTransferencia.IsNullOrEmpty()){_SugestaoTransferencia = string.Empty;}
        		return _SugestaoTransferencia;
        	}
        	set
        	{
        		if (_SugestaoTransferencia != value)
        		{
        			ValidateProperty("SugestaoTransferencia", value);
        			RaiseDataMemberChanging("SugestaoTransferencia");
        			_SugestaoTransferencia = value;
        			RaiseDataMemberChanged("SugestaoTransferencia");
        		}
        	}
        }
    }
}
