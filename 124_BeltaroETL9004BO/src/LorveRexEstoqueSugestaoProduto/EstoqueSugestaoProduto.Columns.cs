namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of EstoqueSugestaoProduto (ESTOQUE_SUGESTAO_PRODUTO) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class EstoqueSugestaoProduto
    {
        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_12.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa12")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_12")]
        [DisplayAttribute(Name="Sa12", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_12]")]
        public System.Nullable<int> Sa12
        {
            get { return this._Sa12; }
            set
            {
                if (this._Sa12 != value)
                {
                    this.ValidateProperty("Sa12", value);
                    this.RaiseDataMemberChanging("Sa12");
                    this._Sa12 = value;
                    this.RaiseDataMemberChanged("Sa12");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_13.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa13")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_13")]
        [DisplayAttribute(Name="Sa13", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_13]")]
        public System.Nullable<int> Sa13
        {
            get { return this._Sa13; }
            set
            {
                if (this._Sa13 != value)
                {
                    this.ValidateProperty("Sa13", value);
                    this.RaiseDataMemberChanging("Sa13");
                    this._Sa13 = value;
                    this.RaiseDataMemberChanged("Sa13");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_14.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa14")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_14")]
        [DisplayAttribute(Name="Sa14", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_14]")]
        public System.Nullable<int> Sa14
        {
            get { return this._Sa14; }
            set
            {
                if (this._Sa14 != value)
                {
                    this.ValidateProperty("Sa14", value);
                    this.RaiseDataMemberChanging("Sa14");
                    this._Sa14 = value;
                    this.RaiseDataMemberChanged("Sa14");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_15.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa15")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_15")]
        [DisplayAttribute(Name="Sa15", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_15]")]
        public System.Nullable<int> Sa15
        {
            get { return this._Sa15; }
            set
            {
                if (this._Sa15 != value)
                {
                    this.ValidateProperty("Sa15", value);
                    this.RaiseDataMemberChanging("Sa15");
                    this._Sa15 = value;
                    this.RaiseDataMemberChanged("Sa15");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_16.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa16")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_16")]
        [DisplayAttribute(Name="Sa16", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_16]")]
        public System.Nullable<int> Sa16
        {
            get { return this._Sa16; }
            set
            {
                if (this._Sa16 != value)
                {
                    this.ValidateProperty("Sa16", value);
                    this.RaiseDataMemberChanging("Sa16");
                    this._Sa16 = value;
                    this.RaiseDataMemberChanged("Sa16");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_17.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa17")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_17")]
        [DisplayAttribute(Name="Sa17", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_17]")]
        public System.Nullable<int> Sa17
        {
            get { return this._Sa17; }
            set
            {
                if (this._Sa17 != value)
                {
                    this.ValidateProperty("Sa17", value);
                    this.RaiseDataMemberChanging("Sa17");
                    this._Sa17 = value;
                    this.RaiseDataMemberChanged("Sa17");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_18.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa18")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_18")]
        [DisplayAttribute(Name="Sa18", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_18]")]
        public System.Nullable<int> Sa18
        {
            get { return this._Sa18; }
            set
            {
                if (this._Sa18 != value)
                {
                    this.ValidateProperty("Sa18", value);
                    this.RaiseDataMemberChanging("Sa18");
                    this._Sa18 = value;
                    this.RaiseDataMemberChanged("Sa18");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_19.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa19")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_19")]
        [DisplayAttribute(Name="Sa19", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_19]")]
        public System.Nullable<int> Sa19
        {
            get { return this._Sa19; }
            set
            {
                if (this._Sa19 != value)
                {
                    this.ValidateProperty("Sa19", value);
                    this.RaiseDataMemberChanging("Sa19");
                    this._Sa19 = value;
                    this.RaiseDataMemberChanged("Sa19");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_2.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa2")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_2")]
        [DisplayAttribute(Name="Sa2", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_2]")]
        public System.Nullable<int> Sa2
        {
            get { return this._Sa2; }
            set
            {
                if (this._Sa2 != value)
                {
                    this.ValidateProperty("Sa2", value);
                    this.RaiseDataMemberChanging("Sa2");
                    this._Sa2 = value;
                    this.RaiseDataMemberChanged("Sa2");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_20.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa20")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_20")]
        [DisplayAttribute(Name="Sa20", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_20]")]
        public System.Nullable<int> Sa20
        {
            get { return this._Sa20; }
            set
            {
                if (this._Sa20 != value)
                {
                    this.ValidateProperty("Sa20", value);
                    this.RaiseDataMemberChanging("Sa20");
                    this._Sa20 = value;
                    this.RaiseDataMemberChanged("Sa20");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_21.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa21")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_21")]
        [DisplayAttribute(Name="Sa21", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_21]")]
        public System.Nullable<int> Sa21
        {
            get { return this._Sa21; }
            set
            {
                if (this._Sa21 != value)
                {
                    this.ValidateProperty("Sa21", value);
                    this.RaiseDataMemberChanging("Sa21");
                    this._Sa21 = value;
                    this.RaiseDataMemberChanged("Sa21");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_22.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa22")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_22")]
        [DisplayAttribute(Name="Sa22", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_22]")]
        public System.Nullable<int> Sa22
        {
            get { return this._Sa22; }
            set
            {
                if (this._Sa22 != value)
                {
                    this.ValidateProperty("Sa22", value);
                    this.RaiseDataMemberChanging("Sa22");
                    this._Sa22 = value;
                    this.RaiseDataMemberChanged("Sa22");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_23.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa23")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_23")]
        [DisplayAttribute(Name="Sa23", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_23]")]
        public System.Nullable<int> Sa23
        {
            get { return this._Sa23; }
            set
            {
                if (this._Sa23 != value)
                {
                    this.ValidateProperty("Sa23", value);
                    this.RaiseDataMemberChanging("Sa23");
                    this._Sa23 = value;
                    this.RaiseDataMemberChanged("Sa23");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_24.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa24")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_24")]
        [DisplayAttribute(Name="Sa24", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_24]")]
        public System.Nullable<int> Sa24
        {
            get { return this._Sa24; }
            set
            {
                if (this._Sa24 != value)
                {
                    this.ValidateProperty("Sa24", value);
                    this.RaiseDataMemberChanging("Sa24");
                    this._Sa24 = value;
                    this.RaiseDataMemberChanged("Sa24");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_25.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa25")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_25")]
        [DisplayAttribute(Name="Sa25", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_25]")]
        public System.Nullable<int> Sa25
        {
            get { return this._Sa25; }
            set
            {
                if (this._Sa25 != value)
                {
                    this.ValidateProperty("Sa25", value);
                    this.RaiseDataMemberChanging("Sa25");
                    this._Sa25 = value;
                    this.RaiseDataMemberChanged("Sa25");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_26.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa26")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_26")]
        [DisplayAttribute(Name="Sa26", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_26]")]
        public System.Nullable<int> Sa26
        {
            get { return this._Sa26; }
            set
            {
                if (this._Sa26 != value)
                {
                    this.ValidateProperty("Sa26", value);
                    this.RaiseDataMemberChanging("Sa26");
                    this._Sa26 = value;
                    this.RaiseDataMemberChanged("Sa26");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_27.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa27")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_27")]
        [DisplayAttribute(Name="Sa27", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_27]")]
        public System.Nullable<int> Sa27
        {
            get { return this._Sa27; }
            set
            {
                if (this._Sa27 != value)
                {
                    this.ValidateProperty("Sa27", value);
                    this.RaiseDataMemberChanging("Sa27");
                    this._Sa27 = value;
                    this.RaiseDataMemberChanged("Sa27");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_28.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa28")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_28")]
        [DisplayAttribute(Name="Sa28", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_28]")]
        public System.Nullable<int> Sa28
        {
            get { return this._Sa28; }
            set
            {
                if (this._Sa28 != value)
                {
                    this.ValidateProperty("Sa28", value);
                    this.RaiseDataMemberChanging("Sa28");
                    this._Sa28 = value;
                    this.RaiseDataMemberChanged("Sa28");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_29.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa29")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_29")]
        [DisplayAttribute(Name="Sa29", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_29]")]
        public System.Nullable<int> Sa29
        {
            get { return this._Sa29; }
            set
            {
                if (this._Sa29 != value)
                {
                    this.ValidateProperty("Sa29", value);
                    this.RaiseDataMemberChanging("Sa29");
                    this._Sa29 = value;
                    this.RaiseDataMemberChanged("Sa29");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_3.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa3")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_3")]
        [DisplayAttribute(Name="Sa3", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_3]")]
        public System.Nullable<int> Sa3
        {
            get { return this._Sa3; }
            set
            {
                if (this._Sa3 != value)
                {
                    this.ValidateProperty("Sa3", value);
                    this.RaiseDataMemberChanging("Sa3");
                    this._Sa3 = value;
                    this.RaiseDataMemberChanged("Sa3");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_30.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa30")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_30")]
        [DisplayAttribute(Name="Sa30", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_30]")]
        public System.Nullable<int> Sa30
        {
            get { return this._Sa30; }
            set
            {
                if (this._Sa30 != value)
                {
                    this.ValidateProperty("Sa30", value);
                    this.RaiseDataMemberChanging("Sa30");
                    this._Sa30 = value;
                    this.RaiseDataMemberChanged("Sa30");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_31.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa31")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_31")]
        [DisplayAttribute(Name="Sa31", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_31]")]
        public System.Nullable<int> Sa31
        {
            get { return this._Sa31; }
            set
            {
                if (this._Sa31 != value)
                {
                    this.ValidateProperty("Sa31", value);
                    this.RaiseDataMemberChanging("Sa31");
                    this._Sa31 = value;
                    this.RaiseDataMemberChanged("Sa31");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_32.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa32")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_32")]
        [DisplayAttribute(Name="Sa32", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_32]")]
        public System.Nullable<int> Sa32
        {
            get { return this._Sa32; }
            set
            {
                if (this._Sa32 != value)
                {
                    this.ValidateProperty("Sa32", value);
                    this.RaiseDataMemberChanging("Sa32");
                    this._Sa32 = value;
                    this.RaiseDataMemberChanged("Sa32");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_33.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa33")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_33")]
        [DisplayAttribute(Name="Sa33", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_33]")]
        public System.Nullable<int> Sa33
        {
            get { return this._Sa33; }
            set
            {
                if (this._Sa33 != value)
                {
                    this.ValidateProperty("Sa33", value);
                    this.RaiseDataMemberChanging("Sa33");
                    this._Sa33 = value;
                    this.RaiseDataMemberChanged("Sa33");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_34.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa34")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_34")]
        [DisplayAttribute(Name="Sa34", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_34]")]
        public System.Nullable<int> Sa34
        {
            get { return this._Sa34; }
            set
            {
                if (this._Sa34 != value)
                {
                    this.ValidateProperty("Sa34", value);
                    this.RaiseDataMemberChanging("Sa34");
                    this._Sa34 = value;
                    this.RaiseDataMemberChanged("Sa34");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_35.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa35")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_35")]
        [DisplayAttribute(Name="Sa35", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_35]")]
        public System.Nullable<int> Sa35
        {
            get { return this._Sa35; }
            set
            {
                if (this._Sa35 != value)
                {
                    this.ValidateProperty("Sa35", value);
                    this.RaiseDataMemberChanging("Sa35");
                    this._Sa35 = value;
                    this.RaiseDataMemberChanged("Sa35");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_36.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa36")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_36")]
        [DisplayAttribute(Name="Sa36", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_36]")]
        public System.Nullable<int> Sa36
        {
            get { return this._Sa36; }
            set
            {
                if (this._Sa36 != value)
                {
                    this.ValidateProperty("Sa36", value);
                    this.RaiseDataMemberChanging("Sa36");
                    this._Sa36 = value;
                    this.RaiseDataMemberChanged("Sa36");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_37.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa37")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_37")]
        [DisplayAttribute(Name="Sa37", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_37]")]
        public System.Nullable<int> Sa37
        {
            get { return this._Sa37; }
            set
            {
                if (this._Sa37 != value)
                {
                    this.ValidateProperty("Sa37", value);
                    this.RaiseDataMemberChanging("Sa37");
                    this._Sa37 = value;
                    this.RaiseDataMemberChanged("Sa37");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_38.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa38")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_38")]
        [DisplayAttribute(Name="Sa38", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_38]")]
        public System.Nullable<int> Sa38
        {
            get { return this._Sa38; }
            set
            {
                if (this._Sa38 != value)
                {
                    this.ValidateProperty("Sa38", value);
                    this.RaiseDataMemberChanging("Sa38");
                    this._Sa38 = value;
                    this.RaiseDataMemberChanged("Sa38");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_39.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa39")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_39")]
        [DisplayAttribute(Name="Sa39", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_39]")]
        public System.Nullable<int> Sa39
        {
            get { return this._Sa39; }
            set
            {
                if (this._Sa39 != value)
                {
                    this.ValidateProperty("Sa39", value);
                    this.RaiseDataMemberChanging("Sa39");
                    this._Sa39 = value;
                    this.RaiseDataMemberChanged("Sa39");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_4.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa4")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_4")]
        [DisplayAttribute(Name="Sa4", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_4]")]
        public System.Nullable<int> Sa4
        {
            get { return this._Sa4; }
            set
            {
                if (this._Sa4 != value)
                {
                    this.ValidateProperty("Sa4", value);
                    this.RaiseDataMemberChanging("Sa4");
                    this._Sa4 = value;
                    this.RaiseDataMemberChanged("Sa4");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_40.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa40")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_40")]
        [DisplayAttribute(Name="Sa40", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_40]")]
        public System.Nullable<int> Sa40
        {
            get { return this._Sa40; }
            set
            {
                if (this._Sa40 != value)
                {
                    this.ValidateProperty("Sa40", value);
                    this.RaiseDataMemberChanging("Sa40");
                    this._Sa40 = value;
                    this.RaiseDataMemberChanged("Sa40");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_41.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa41")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_41")]
        [DisplayAttribute(Name="Sa41", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_41]")]
        public System.Nullable<int> Sa41
        {
            get { return this._Sa41; }
            set
            {
                if (this._Sa41 != value)
                {
                    this.ValidateProperty("Sa41", value);
                    this.RaiseDataMemberChanging("Sa41");
                    this._Sa41 = value;
                    this.RaiseDataMemberChanged("Sa41");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_42.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa42")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_42")]
        [DisplayAttribute(Name="Sa42", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_42]")]
        public System.Nullable<int> Sa42
        {
            get { return this._Sa42; }
            set
            {
                if (this._Sa42 != value)
                {
                    this.ValidateProperty("Sa42", value);
                    this.RaiseDataMemberChanging("Sa42");
                    this._Sa42 = value;
                    this.RaiseDataMemberChanged("Sa42");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_43.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa43")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_43")]
        [DisplayAttribute(Name="Sa43", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_43]")]
        public System.Nullable<int> Sa43
        {
            get { return this._Sa43; }
            set
            {
                if (this._Sa43 != value)
                {
                    this.ValidateProperty("Sa43", value);
                    this.RaiseDataMemberChanging("Sa43");
                    this._Sa43 = value;
                    this.RaiseDataMemberChanged("Sa43");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_44.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa44")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_44")]
        [DisplayAttribute(Name="Sa44", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_44]")]
        public System.Nullable<int> Sa44
        {
            get { return this._Sa44; }
            set
            {
                if (this._Sa44 != value)
                {
                    this.ValidateProperty("Sa44", value);
                    this.RaiseDataMemberChanging("Sa44");
                    this._Sa44 = value;
                    this.RaiseDataMemberChanged("Sa44");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_45.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa45")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_45")]
        [DisplayAttribute(Name="Sa45", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_45]")]
        public System.Nullable<int> Sa45
        {
            get { return this._Sa45; }
            set
            {
                if (this._Sa45 != value)
                {
                    this.ValidateProperty("Sa45", value);
                    this.RaiseDataMemberChanging("Sa45");
                    this._Sa45 = value;
                    this.RaiseDataMemberChanged("Sa45");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_46.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa46")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_46")]
        [DisplayAttribute(Name="Sa46", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_46]")]
        public System.Nullable<int> Sa46
        {
            get { return this._Sa46; }
            set
            {
                if (this._Sa46 != value)
                {
                    this.ValidateProperty("Sa46", value);
                    this.RaiseDataMemberChanging("Sa46");
                    this._Sa46 = value;
                    this.RaiseDataMemberChanged("Sa46");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_47.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa47")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_47")]
        [DisplayAttribute(Name="Sa47", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_47]")]
        public System.Nullable<int> Sa47
        {
            get { return this._Sa47; }
            set
            {
                if (this._Sa47 != value)
                {
                    this.ValidateProperty("Sa47", value);
                    this.RaiseDataMemberChanging("Sa47");
                    this._Sa47 = value;
                    this.RaiseDataMemberChanged("Sa47");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_48.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa48")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_48")]
        [DisplayAttribute(Name="Sa48", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_48]")]
        public System.Nullable<int> Sa48
        {
            get { return this._Sa48; }
            set
            {
                if (this._Sa48 != value)
                {
                    this.ValidateProperty("Sa48", value);
                    this.RaiseDataMemberChanging("Sa48");
                    this._Sa48 = value;
                    this.RaiseDataMemberChanged("Sa48");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_5.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa5")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_5")]
        [DisplayAttribute(Name="Sa5", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_5]")]
        public System.Nullable<int> Sa5
        {
            get { return this._Sa5; }
            set
            {
                if (this._Sa5 != value)
                {
                    this.ValidateProperty("Sa5", value);
                    this.RaiseDataMemberChanging("Sa5");
                    this._Sa5 = value;
                    this.RaiseDataMemberChanged("Sa5");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_6.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa6")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_6")]
        [DisplayAttribute(Name="Sa6", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_6]")]
        public System.Nullable<int> Sa6
        {
            get { return this._Sa6; }
            set
            {
                if (this._Sa6 != value)
                {
                    this.ValidateProperty("Sa6", value);
                    this.RaiseDataMemberChanging("Sa6");
                    this._Sa6 = value;
                    this.RaiseDataMemberChanged("Sa6");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_7.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa7")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_7")]
        [DisplayAttribute(Name="Sa7", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_7]")]
        public System.Nullable<int> Sa7
        {
            get { return this._Sa7; }
            set
            {
                if (this._Sa7 != value)
                {
                    this.ValidateProperty("Sa7", value);
                    this.RaiseDataMemberChanging("Sa7");
                    this._Sa7 = value;
                    this.RaiseDataMemberChanged("Sa7");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_8.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa8")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_8")]
        [DisplayAttribute(Name="Sa8", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_8]")]
        public System.Nullable<int> Sa8
        {
            get { return this._Sa8; }
            set
            {
                if (this._Sa8 != value)
                {
                    this.ValidateProperty("Sa8", value);
                    this.RaiseDataMemberChanging("Sa8");
                    this._Sa8 = value;
                    this.RaiseDataMemberChanged("Sa8");
                }
            }
        }

        /// <summary>
        /// Column ESTOQUE_SUGESTAO_PRODUTO.SA_9.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Sa9")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_9")]
        [DisplayAttribute(Name="Sa9", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_9]")]
        public System.Nullable<int> Sa9
        {
            get { return this._Sa9; }
            set
            {
                if (this._Sa9 != value)
                {
                    this.ValidateProperty("Sa9", value);
                    this.RaiseDataMemberChanging("Sa9");
                    this._Sa9 = value;
                    this.RaiseDataMemberChanged("Sa9");
                }
            }
        }
    }
}
