#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
	// ************************************************************************
	public partial class EstoqueSugestaoProduto : global::Beltaro.Data.Entity
	{
		#region Propriedades primitivas

		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_12]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa12")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_12", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 12", Description="", Order=10, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa12
		{
			get
			{
			    return this._Sa12;
			}

			set
			{
                if ((this._Sa12 != value))
                {
                    ValidateProperty("Sa12", value);
				    this.RaiseDataMemberChanging("Sa12");
					this._Sa12 = value;
					this.RaiseDataMemberChanged("Sa12");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_13]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa13")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_13", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 13", Description="", Order=11, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa13
		{
			get
			{
			    return this._Sa13;
			}

			set
			{
                if ((this._Sa13 != value))
                {
                    ValidateProperty("Sa13", value);
				    this.RaiseDataMemberChanging("Sa13");
					this._Sa13 = value;
					this.RaiseDataMemberChanged("Sa13");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_14]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa14")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_14", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 14", Description="", Order=12, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa14
		{
			get
			{
			    return this._Sa14;
			}

			set
			{
                if ((this._Sa14 != value))
                {
                    ValidateProperty("Sa14", value);
				    this.RaiseDataMemberChanging("Sa14");
					this._Sa14 = value;
					this.RaiseDataMemberChanged("Sa14");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_15]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa15")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_15", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 15", Description="", Order=13, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa15
		{
			get
			{
			    return this._Sa15;
			}

			set
			{
                if ((this._Sa15 != value))
                {
                    ValidateProperty("Sa15", value);
				    this.RaiseDataMemberChanging("Sa15");
					this._Sa15 = value;
					this.RaiseDataMemberChanged("Sa15");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_16]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa16")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_16", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 16", Description="", Order=14, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa16
		{
			get
			{
			    return this._Sa16;
			}

			set
			{
                if ((this._Sa16 != value))
                {
                    ValidateProperty("Sa16", value);
				    this.RaiseDataMemberChanging("Sa16");
					this._Sa16 = value;
					this.RaiseDataMemberChanged("Sa16");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_17]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa17")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_17", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 17", Description="", Order=15, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa17
		{
			get
			{
			    return this._Sa17;
			}

			set
			{
                if ((this._Sa17 != value))
                {
                    ValidateProperty("Sa17", value);
				    this.RaiseDataMemberChanging("Sa17");
					this._Sa17 = value;
					this.RaiseDataMemberChanged("Sa17");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_18]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa18")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_18", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 18", Description="", Order=16, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa18
		{
			get
			{
			    return this._Sa18;
			}

			set
			{
                if ((this._Sa18 != value))
                {
                    ValidateProperty("Sa18", value);
				    this.RaiseDataMemberChanging("Sa18");
					this._Sa18 = value;
					this.RaiseDataMemberChanged("Sa18");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_19]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa19")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_19", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 19", Description="", Order=17, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa19
		{
			get
			{
			    return this._Sa19;
			}

			set
			{
                if ((this._Sa19 != value))
                {
                    ValidateProperty("Sa19", value);
				    this.RaiseDataMemberChanging("Sa19");
					this._Sa19 = value;
					this.RaiseDataMemberChanged("Sa19");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_2]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa2")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_2", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 2", Description="", Order=18, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa2
		{
			get
			{
			    return this._Sa2;
			}

			set
			{
                if ((this._Sa2 != value))
                {
                    ValidateProperty("Sa2", value);
				    this.RaiseDataMemberChanging("Sa2");
					this._Sa2 = value;
					this.RaiseDataMemberChanged("Sa2");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_20]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa20")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_20", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 20", Description="", Order=19, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa20
		{
			get
			{
			    return this._Sa20;
			}

			set
			{
                if ((this._Sa20 != value))
                {
                    ValidateProperty("Sa20", value);
				    this.RaiseDataMemberChanging("Sa20");
					this._Sa20 = value;
					this.RaiseDataMemberChanged("Sa20");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_21]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa21")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_21", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 21", Description="", Order=20, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa21
		{
			get
			{
			    return this._Sa21;
			}

			set
			{
                if ((this._Sa21 != value))
                {
                    ValidateProperty("Sa21", value);
				    this.RaiseDataMemberChanging("Sa21");
					this._Sa21 = value;
					this.RaiseDataMemberChanged("Sa21");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_22]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa22")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_22", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 22", Description="", Order=21, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa22
		{
			get
			{
			    return this._Sa22;
			}

			set
			{
                if ((this._Sa22 != value))
                {
                    ValidateProperty("Sa22", value);
				    this.RaiseDataMemberChanging("Sa22");
					this._Sa22 = value;
					this.RaiseDataMemberChanged("Sa22");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_23]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa23")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_23", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 23", Description="", Order=22, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa23
		{
			get
			{
			    return this._Sa23;
			}

			set
			{
                if ((this._Sa23 != value))
                {
                    ValidateProperty("Sa23", value);
				    this.RaiseDataMemberChanging("Sa23");
					this._Sa23 = value;
					this.RaiseDataMemberChanged("Sa23");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_24]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa24")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_24", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 24", Description="", Order=23, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa24
		{
			get
			{
			    return this._Sa24;
			}

			set
			{
                if ((this._Sa24 != value))
                {
                    ValidateProperty("Sa24", value);
				    this.RaiseDataMemberChanging("Sa24");
					this._Sa24 = value;
					this.RaiseDataMemberChanged("Sa24");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_25]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa25")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_25", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 25", Description="", Order=24, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa25
		{
			get
			{
			    return this._Sa25;
			}

			set
			{
                if ((this._Sa25 != value))
                {
                    ValidateProperty("Sa25", value);
				    this.RaiseDataMemberChanging("Sa25");
					this._Sa25 = value;
					this.RaiseDataMemberChanged("Sa25");
				}
			}
		}
		
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_26]")]		
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "Sa26")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "ESTOQUE_SUGESTAO_PRODUTO.SA_26", IsSuggestion = false, LookUpInfo = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sa 26", Description="", Order=25, GroupName="", ResourceType=null, AutoGenerateField = true)]
		public int? Sa26
		{
			get
			{
			    return this._Sa26;
			}

			set
			{
                if ((this._Sa26 != value))
                {
                    ValidateProperty("Sa26", value);
				    this.RaiseDataMemberChanging("Sa26");
					this._Sa26 = value;
					this.RaiseDataMemberChanged("Sa26");
				}
			}
		}
		#endregion
		
	}
	// ************************************************************************
}

#pragma warning restore 1591
