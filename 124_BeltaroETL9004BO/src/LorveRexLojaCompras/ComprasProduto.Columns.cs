namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of ComprasProduto (COMPRAS_PRODUTO) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class ComprasProduto
    {
        /// <summary>
        /// Column COMPRAS_PRODUTO.CE33.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce33")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE33")]
        [DisplayAttribute(Name="Ce33", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE33]")]
        public global::System.Nullable<int> Ce33
        {
            get { return this._Ce33; }
            set
            {
                if (this._Ce33 != value)
                {
                    this.ValidateProperty("Ce33", value);
                    this.RaiseDataMemberChanging("Ce33");
                    this._Ce33 = value;
                    this.RaiseDataMemberChanged("Ce33");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE34.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce34")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE34")]
        [DisplayAttribute(Name="Ce34", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE34]")]
        public global::System.Nullable<int> Ce34
        {
            get { return this._Ce34; }
            set
            {
                if (this._Ce34 != value)
                {
                    this.ValidateProperty("Ce34", value);
                    this.RaiseDataMemberChanging("Ce34");
                    this._Ce34 = value;
                    this.RaiseDataMemberChanged("Ce34");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE35.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce35")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE35")]
        [DisplayAttribute(Name="Ce35", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE35]")]
        public global::System.Nullable<int> Ce35
        {
            get { return this._Ce35; }
            set
            {
                if (this._Ce35 != value)
                {
                    this.ValidateProperty("Ce35", value);
                    this.RaiseDataMemberChanging("Ce35");
                    this._Ce35 = value;
                    this.RaiseDataMemberChanged("Ce35");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE36.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce36")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE36")]
        [DisplayAttribute(Name="Ce36", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE36]")]
        public global::System.Nullable<int> Ce36
        {
            get { return this._Ce36; }
            set
            {
                if (this._Ce36 != value)
                {
                    this.ValidateProperty("Ce36", value);
                    this.RaiseDataMemberChanging("Ce36");
                    this._Ce36 = value;
                    this.RaiseDataMemberChanged("Ce36");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE37.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce37")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE37")]
        [DisplayAttribute(Name="Ce37", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE37]")]
        public global::System.Nullable<int> Ce37
        {
            get { return this._Ce37; }
            set
            {
                if (this._Ce37 != value)
                {
                    this.ValidateProperty("Ce37", value);
                    this.RaiseDataMemberChanging("Ce37");
                    this._Ce37 = value;
                    this.RaiseDataMemberChanged("Ce37");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE38.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce38")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE38")]
        [DisplayAttribute(Name="Ce38", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE38]")]
        public global::System.Nullable<int> Ce38
        {
            get { return this._Ce38; }
            set
            {
                if (this._Ce38 != value)
                {
                    this.ValidateProperty("Ce38", value);
                    this.RaiseDataMemberChanging("Ce38");
                    this._Ce38 = value;
                    this.RaiseDataMemberChanged("Ce38");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE39.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce39")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE39")]
        [DisplayAttribute(Name="Ce39", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE39]")]
        public global::System.Nullable<int> Ce39
        {
            get { return this._Ce39; }
            set
            {
                if (this._Ce39 != value)
                {
                    this.ValidateProperty("Ce39", value);
                    this.RaiseDataMemberChanging("Ce39");
                    this._Ce39 = value;
                    this.RaiseDataMemberChanged("Ce39");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE4.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce4")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE4")]
        [DisplayAttribute(Name="Ce4", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE4]")]
        public global::System.Nullable<int> Ce4
        {
            get { return this._Ce4; }
            set
            {
                if (this._Ce4 != value)
                {
                    this.ValidateProperty("Ce4", value);
                    this.RaiseDataMemberChanging("Ce4");
                    this._Ce4 = value;
                    this.RaiseDataMemberChanged("Ce4");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE40.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce40")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE40")]
        [DisplayAttribute(Name="Ce40", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE40]")]
        public global::System.Nullable<int> Ce40
        {
            get { return this._Ce40; }
            set
            {
                if (this._Ce40 != value)
                {
                    this.ValidateProperty("Ce40", value);
                    this.RaiseDataMemberChanging("Ce40");
                    this._Ce40 = value;
                    this.RaiseDataMemberChanged("Ce40");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE41.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce41")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE41")]
        [DisplayAttribute(Name="Ce41", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE41]")]
        public global::System.Nullable<int> Ce41
        {
            get { return this._Ce41; }
            set
            {
                if (this._Ce41 != value)
                {
                    this.ValidateProperty("Ce41", value);
                    this.RaiseDataMemberChanging("Ce41");
                    this._Ce41 = value;
                    this.RaiseDataMemberChanged("Ce41");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE42.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce42")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE42")]
        [DisplayAttribute(Name="Ce42", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE42]")]
        public global::System.Nullable<int> Ce42
        {
            get { return this._Ce42; }
            set
            {
                if (this._Ce42 != value)
                {
                    this.ValidateProperty("Ce42", value);
                    this.RaiseDataMemberChanging("Ce42");
                    this._Ce42 = value;
                    this.RaiseDataMemberChanged("Ce42");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE43.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce43")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE43")]
        [DisplayAttribute(Name="Ce43", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE43]")]
        public global::System.Nullable<int> Ce43
        {
            get { return this._Ce43; }
            set
            {
                if (this._Ce43 != value)
                {
                    this.ValidateProperty("Ce43", value);
                    this.RaiseDataMemberChanging("Ce43");
                    this._Ce43 = value;
                    this.RaiseDataMemberChanged("Ce43");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE44.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce44")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE44")]
        [DisplayAttribute(Name="Ce44", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE44]")]
        public global::System.Nullable<int> Ce44
        {
            get { return this._Ce44; }
            set
            {
                if (this._Ce44 != value)
                {
                    this.ValidateProperty("Ce44", value);
                    this.RaiseDataMemberChanging("Ce44");
                    this._Ce44 = value;
                    this.RaiseDataMemberChanged("Ce44");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE45.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce45")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE45")]
        [DisplayAttribute(Name="Ce45", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE45]")]
        public global::System.Nullable<int> Ce45
        {
            get { return this._Ce45; }
            set
            {
                if (this._Ce45 != value)
                {
                    this.ValidateProperty("Ce45", value);
                    this.RaiseDataMemberChanging("Ce45");
                    this._Ce45 = value;
                    this.RaiseDataMemberChanged("Ce45");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE46.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce46")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE46")]
        [DisplayAttribute(Name="Ce46", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE46]")]
        public global::System.Nullable<int> Ce46
        {
            get { return this._Ce46; }
            set
            {
                if (this._Ce46 != value)
                {
                    this.ValidateProperty("Ce46", value);
                    this.RaiseDataMemberChanging("Ce46");
                    this._Ce46 = value;
                    this.RaiseDataMemberChanged("Ce46");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE47.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce47")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE47")]
        [DisplayAttribute(Name="Ce47", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE47]")]
        public global::System.Nullable<int> Ce47
        {
            get { return this._Ce47; }
            set
            {
                if (this._Ce47 != value)
                {
                    this.ValidateProperty("Ce47", value);
                    this.RaiseDataMemberChanging("Ce47");
                    this._Ce47 = value;
                    this.RaiseDataMemberChanged("Ce47");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE48.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce48")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE48")]
        [DisplayAttribute(Name="Ce48", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE48]")]
        public global::System.Nullable<int> Ce48
        {
            get { return this._Ce48; }
            set
            {
                if (this._Ce48 != value)
                {
                    this.ValidateProperty("Ce48", value);
                    this.RaiseDataMemberChanging("Ce48");
                    this._Ce48 = value;
                    this.RaiseDataMemberChanged("Ce48");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE5.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce5")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE5")]
        [DisplayAttribute(Name="Ce5", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE5]")]
        public global::System.Nullable<int> Ce5
        {
            get { return this._Ce5; }
            set
            {
                if (this._Ce5 != value)
                {
                    this.ValidateProperty("Ce5", value);
                    this.RaiseDataMemberChanging("Ce5");
                    this._Ce5 = value;
                    this.RaiseDataMemberChanged("Ce5");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE6.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce6")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE6")]
        [DisplayAttribute(Name="Ce6", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE6]")]
        public global::System.Nullable<int> Ce6
        {
            get { return this._Ce6; }
            set
            {
                if (this._Ce6 != value)
                {
                    this.ValidateProperty("Ce6", value);
                    this.RaiseDataMemberChanging("Ce6");
                    this._Ce6 = value;
                    this.RaiseDataMemberChanged("Ce6");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE7.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce7")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE7")]
        [DisplayAttribute(Name="Ce7", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE7]")]
        public global::System.Nullable<int> Ce7
        {
            get { return this._Ce7; }
            set
            {
                if (this._Ce7 != value)
                {
                    this.ValidateProperty("Ce7", value);
                    this.RaiseDataMemberChanging("Ce7");
                    this._Ce7 = value;
                    this.RaiseDataMemberChanged("Ce7");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE8.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce8")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE8")]
        [DisplayAttribute(Name="Ce8", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE8]")]
        public global::System.Nullable<int> Ce8
        {
            get { return this._Ce8; }
            set
            {
                if (this._Ce8 != value)
                {
                    this.ValidateProperty("Ce8", value);
                    this.RaiseDataMemberChanging("Ce8");
                    this._Ce8 = value;
                    this.RaiseDataMemberChanged("Ce8");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CE9.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce9")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CE9")]
        [DisplayAttribute(Name="Ce9", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE9]")]
        public global::System.Nullable<int> Ce9
        {
            get { return this._Ce9; }
            set
            {
                if (this._Ce9 != value)
                {
                    this.ValidateProperty("Ce9", value);
                    this.RaiseDataMemberChanging("Ce9");
                    this._Ce9 = value;
                    this.RaiseDataMemberChanged("Ce9");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CHEGADA_PREVISTA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ChegadaPrevista")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CHEGADA_PREVISTA")]
        [DisplayAttribute(Name="ChegadaPrevista", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CHEGADA_PREVISTA]")]
        public global::System.Nullable<global::System.DateTime> ChegadaPrevista
        {
            get { return this._ChegadaPrevista; }
            set
            {
                if (this._ChegadaPrevista != value)
                {
                    this.ValidateProperty("ChegadaPrevista", value);
                    this.RaiseDataMemberChanging("ChegadaPrevista");
                    this._ChegadaPrevista = value;
                    this.RaiseDataMemberChanged("ChegadaPrevista");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO1.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co1")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO1")]
        [DisplayAttribute(Name="Co1", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO1]")]
        public global::System.Nullable<decimal> Co1
        {
            get { return this._Co1; }
            set
            {
                if (this._Co1 != value)
                {
                    this.ValidateProperty("Co1", value);
                    this.RaiseDataMemberChanging("Co1");
                    this._Co1 = value;
                    this.RaiseDataMemberChanged("Co1");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO10.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co10")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO10")]
        [DisplayAttribute(Name="Co10", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO10]")]
        public global::System.Nullable<int> Co10
        {
            get { return this._Co10; }
            set
            {
                if (this._Co10 != value)
                {
                    this.ValidateProperty("Co10", value);
                    this.RaiseDataMemberChanging("Co10");
                    this._Co10 = value;
                    this.RaiseDataMemberChanged("Co10");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO11.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co11")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO11")]
        [DisplayAttribute(Name="Co11", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO11]")]
        public global::System.Nullable<int> Co11
        {
            get { return this._Co11; }
            set
            {
                if (this._Co11 != value)
                {
                    this.ValidateProperty("Co11", value);
                    this.RaiseDataMemberChanging("Co11");
                    this._Co11 = value;
                    this.RaiseDataMemberChanged("Co11");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO12.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co12")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO12")]
        [DisplayAttribute(Name="Co12", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO12]")]
        public global::System.Nullable<int> Co12
        {
            get { return this._Co12; }
            set
            {
                if (this._Co12 != value)
                {
                    this.ValidateProperty("Co12", value);
                    this.RaiseDataMemberChanging("Co12");
                    this._Co12 = value;
                    this.RaiseDataMemberChanged("Co12");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO13.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co13")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO13")]
        [DisplayAttribute(Name="Co13", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO13]")]
        public global::System.Nullable<int> Co13
        {
            get { return this._Co13; }
            set
            {
                if (this._Co13 != value)
                {
                    this.ValidateProperty("Co13", value);
                    this.RaiseDataMemberChanging("Co13");
                    this._Co13 = value;
                    this.RaiseDataMemberChanged("Co13");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO14.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co14")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO14")]
        [DisplayAttribute(Name="Co14", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO14]")]
        public global::System.Nullable<int> Co14
        {
            get { return this._Co14; }
            set
            {
                if (this._Co14 != value)
                {
                    this.ValidateProperty("Co14", value);
                    this.RaiseDataMemberChanging("Co14");
                    this._Co14 = value;
                    this.RaiseDataMemberChanged("Co14");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO15.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co15")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO15")]
        [DisplayAttribute(Name="Co15", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO15]")]
        public global::System.Nullable<int> Co15
        {
            get { return this._Co15; }
            set
            {
                if (this._Co15 != value)
                {
                    this.ValidateProperty("Co15", value);
                    this.RaiseDataMemberChanging("Co15");
                    this._Co15 = value;
                    this.RaiseDataMemberChanged("Co15");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO16.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co16")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO16")]
        [DisplayAttribute(Name="Co16", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO16]")]
        public global::System.Nullable<int> Co16
        {
            get { return this._Co16; }
            set
            {
                if (this._Co16 != value)
                {
                    this.ValidateProperty("Co16", value);
                    this.RaiseDataMemberChanging("Co16");
                    this._Co16 = value;
                    this.RaiseDataMemberChanged("Co16");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO17.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co17")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO17")]
        [DisplayAttribute(Name="Co17", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO17]")]
        public global::System.Nullable<int> Co17
        {
            get { return this._Co17; }
            set
            {
                if (this._Co17 != value)
                {
                    this.ValidateProperty("Co17", value);
                    this.RaiseDataMemberChanging("Co17");
                    this._Co17 = value;
                    this.RaiseDataMemberChanged("Co17");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO18.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co18")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO18")]
        [DisplayAttribute(Name="Co18", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO18]")]
        public global::System.Nullable<int> Co18
        {
            get { return this._Co18; }
            set
            {
                if (this._Co18 != value)
                {
                    this.ValidateProperty("Co18", value);
                    this.RaiseDataMemberChanging("Co18");
                    this._Co18 = value;
                    this.RaiseDataMemberChanged("Co18");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.CO19.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co19")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO19")]
        [DisplayAttribute(Name="Co19", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO19]")]
        public global::System.Nullable<int> Co19
        {
            get { return this._Co19; }
            set
            {
                if (this._Co19 != value)
                {
                    this.ValidateProperty("Co19", value);
                    this.RaiseDataMemberChanging("Co19");
                    this._Co19 = value;
                    this.RaiseDataMemberChanged("Co19");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.VALOR_COMPRA_RATEIO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ValorCompraRateio")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.VALOR_COMPRA_RATEIO")]
        [DisplayAttribute(Name="ValorCompraRateio", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_COMPRA_RATEIO]")]
        public global::System.Nullable<decimal> ValorCompraRateio
        {
            get { return this._ValorCompraRateio; }
            set
            {
                if (this._ValorCompraRateio != value)
                {
                    this.ValidateProperty("ValorCompraRateio", value);
                    this.RaiseDataMemberChanging("ValorCompraRateio");
                    this._ValorCompraRateio = value;
                    this.RaiseDataMemberChanged("ValorCompraRateio");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.VALOR_ENTREGAR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ValorEntregar")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.VALOR_ENTREGAR")]
        [DisplayAttribute(Name="ValorEntregar", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_ENTREGAR]")]
        public global::System.Nullable<decimal> ValorEntregar
        {
            get { return this._ValorEntregar; }
            set
            {
                if (this._ValorEntregar != value)
                {
                    this.ValidateProperty("ValorEntregar", value);
                    this.RaiseDataMemberChanging("ValorEntregar");
                    this._ValorEntregar = value;
                    this.RaiseDataMemberChanged("ValorEntregar");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.VALOR_ENTREGUE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ValorEntregue")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.VALOR_ENTREGUE")]
        [DisplayAttribute(Name="ValorEntregue", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_ENTREGUE]")]
        public global::System.Nullable<decimal> ValorEntregue
        {
            get { return this._ValorEntregue; }
            set
            {
                if (this._ValorEntregue != value)
                {
                    this.ValidateProperty("ValorEntregue", value);
                    this.RaiseDataMemberChanging("ValorEntregue");
                    this._ValorEntregue = value;
                    this.RaiseDataMemberChanged("ValorEntregue");
                }
            }
        }

        /// <summary>
        /// Column COMPRAS_PRODUTO.VALOR_ORIGINAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ValorOriginal")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.VALOR_ORIGINAL")]
        [DisplayAttribute(Name="ValorOriginal", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_ORIGINAL]")]
        public global::System.Nullable<decimal> ValorOriginal
        {
            get { return this._ValorOriginal; }
            set
            {
                if (this._ValorOriginal != value)
                {
                    this.ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }
    }
}
