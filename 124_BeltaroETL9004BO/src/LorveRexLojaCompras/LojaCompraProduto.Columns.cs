namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of LojaCompraProduto (LOJA_COMPRA_PRODUTO) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class LojaCompraProduto
    {
        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CE6.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce6")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE6")]
        [DisplayAttribute(Name="Ce6", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE6]")]
        public Nullable<int> Ce6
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
        /// Column LOJA_COMPRA_PRODUTO.CE7.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce7")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE7")]
        [DisplayAttribute(Name="Ce7", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE7]")]
        public Nullable<int> Ce7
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
        /// Column LOJA_COMPRA_PRODUTO.CE8.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce8")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE8")]
        [DisplayAttribute(Name="Ce8", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE8]")]
        public Nullable<int> Ce8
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
        /// Column LOJA_COMPRA_PRODUTO.CE9.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Ce9")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CE9")]
        [DisplayAttribute(Name="Ce9", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE9]")]
        public Nullable<int> Ce9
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
        /// Column LOJA_COMPRA_PRODUTO.CO1.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co1")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO1")]
        [DisplayAttribute(Name="Co1", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO1]")]
        public Nullable<decimal> Co1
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
        /// Column LOJA_COMPRA_PRODUTO.CO10.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co10")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO10")]
        [DisplayAttribute(Name="Co10", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO10]")]
        public Nullable<int> Co10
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
        /// Column LOJA_COMPRA_PRODUTO.CO11.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co11")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO11")]
        [DisplayAttribute(Name="Co11", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO11]")]
        public Nullable<int> Co11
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
        /// Column LOJA_COMPRA_PRODUTO.CO12.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co12")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO12")]
        [DisplayAttribute(Name="Co12", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO12]")]
        public Nullable<int> Co12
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
        /// Column LOJA_COMPRA_PRODUTO.CO13.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co13")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO13")]
        [DisplayAttribute(Name="Co13", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO13]")]
        public Nullable<int> Co13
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
        /// Column LOJA_COMPRA_PRODUTO.CO14.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co14")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO14")]
        [DisplayAttribute(Name="Co14", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO14]")]
        public Nullable<int> Co14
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
        /// Column LOJA_COMPRA_PRODUTO.CO15.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co15")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO15")]
        [DisplayAttribute(Name="Co15", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO15]")]
        public Nullable<int> Co15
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
        /// Column LOJA_COMPRA_PRODUTO.CO16.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co16")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO16")]
        [DisplayAttribute(Name="Co16", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO16]")]
        public Nullable<int> Co16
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
        /// Column LOJA_COMPRA_PRODUTO.CO17.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co17")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO17")]
        [DisplayAttribute(Name="Co17", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO17]")]
        public Nullable<int> Co17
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
        /// Column LOJA_COMPRA_PRODUTO.CO18.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co18")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO18")]
        [DisplayAttribute(Name="Co18", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO18]")]
        public Nullable<int> Co18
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
        /// Column LOJA_COMPRA_PRODUTO.CO19.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co19")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO19")]
        [DisplayAttribute(Name="Co19", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO19]")]
        public Nullable<int> Co19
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
        /// Column LOJA_COMPRA_PRODUTO.CO2.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co2")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO2")]
        [DisplayAttribute(Name="Co2", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO2]")]
        public Nullable<int> Co2
        {
            get { return this._Co2; }
            set
            {
                if (this._Co2 != value)
                {
                    this.ValidateProperty("Co2", value);
                    this.RaiseDataMemberChanging("Co2");
                    this._Co2 = value;
                    this.RaiseDataMemberChanged("Co2");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO20.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co20")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO20")]
        [DisplayAttribute(Name="Co20", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO20]")]
        public Nullable<int> Co20
        {
            get { return this._Co20; }
            set
            {
                if (this._Co20 != value)
                {
                    this.ValidateProperty("Co20", value);
                    this.RaiseDataMemberChanging("Co20");
                    this._Co20 = value;
                    this.RaiseDataMemberChanged("Co20");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO37.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co37")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO37")]
        [DisplayAttribute(Name="Co37", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO37]")]
        public Nullable<int> Co37
        {
            get { return this._Co37; }
            set
            {
                if (this._Co37 != value)
                {
                    this.ValidateProperty("Co37", value);
                    this.RaiseDataMemberChanging("Co37");
                    this._Co37 = value;
                    this.RaiseDataMemberChanged("Co37");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO38.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co38")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO38")]
        [DisplayAttribute(Name="Co38", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO38]")]
        public Nullable<int> Co38
        {
            get { return this._Co38; }
            set
            {
                if (this._Co38 != value)
                {
                    this.ValidateProperty("Co38", value);
                    this.RaiseDataMemberChanging("Co38");
                    this._Co38 = value;
                    this.RaiseDataMemberChanged("Co38");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO39.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co39")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO39")]
        [DisplayAttribute(Name="Co39", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO39]")]
        public Nullable<int> Co39
        {
            get { return this._Co39; }
            set
            {
                if (this._Co39 != value)
                {
                    this.ValidateProperty("Co39", value);
                    this.RaiseDataMemberChanging("Co39");
                    this._Co39 = value;
                    this.RaiseDataMemberChanged("Co39");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO4.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co4")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO4")]
        [DisplayAttribute(Name="Co4", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO4]")]
        public Nullable<int> Co4
        {
            get { return this._Co4; }
            set
            {
                if (this._Co4 != value)
                {
                    this.ValidateProperty("Co4", value);
                    this.RaiseDataMemberChanging("Co4");
                    this._Co4 = value;
                    this.RaiseDataMemberChanged("Co4");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO40.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co40")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO40")]
        [DisplayAttribute(Name="Co40", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO40]")]
        public Nullable<int> Co40
        {
            get { return this._Co40; }
            set
            {
                if (this._Co40 != value)
                {
                    this.ValidateProperty("Co40", value);
                    this.RaiseDataMemberChanging("Co40");
                    this._Co40 = value;
                    this.RaiseDataMemberChanged("Co40");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO41.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co41")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO41")]
        [DisplayAttribute(Name="Co41", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO41]")]
        public Nullable<int> Co41
        {
            get { return this._Co41; }
            set
            {
                if (this._Co41 != value)
                {
                    this.ValidateProperty("Co41", value);
                    this.RaiseDataMemberChanging("Co41");
                    this._Co41 = value;
                    this.RaiseDataMemberChanged("Co41");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO42.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co42")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO42")]
        [DisplayAttribute(Name="Co42", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO42]")]
        public Nullable<int> Co42
        {
            get { return this._Co42; }
            set
            {
                if (this._Co42 != value)
                {
                    this.ValidateProperty("Co42", value);
                    this.RaiseDataMemberChanging("Co42");
                    this._Co42 = value;
                    this.RaiseDataMemberChanged("Co42");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO43.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co43")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO43")]
        [DisplayAttribute(Name="Co43", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO43]")]
        public Nullable<int> Co43
        {
            get { return this._Co43; }
            set
            {
                if (this._Co43 != value)
                {
                    this.ValidateProperty("Co43", value);
                    this.RaiseDataMemberChanging("Co43");
                    this._Co43 = value;
                    this.RaiseDataMemberChanged("Co43");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO44.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co44")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO44")]
        [DisplayAttribute(Name="Co44", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO44]")]
        public Nullable<int> Co44
        {
            get { return this._Co44; }
            set
            {
                if (this._Co44 != value)
                {
                    this.ValidateProperty("Co44", value);
                    this.RaiseDataMemberChanging("Co44");
                    this._Co44 = value;
                    this.RaiseDataMemberChanged("Co44");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO45.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co45")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO45")]
        [DisplayAttribute(Name="Co45", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO45]")]
        public Nullable<int> Co45
        {
            get { return this._Co45; }
            set
            {
                if (this._Co45 != value)
                {
                    this.ValidateProperty("Co45", value);
                    this.RaiseDataMemberChanging("Co45");
                    this._Co45 = value;
                    this.RaiseDataMemberChanged("Co45");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO46.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co46")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO46")]
        [DisplayAttribute(Name="Co46", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO46]")]
        public Nullable<int> Co46
        {
            get { return this._Co46; }
            set
            {
                if (this._Co46 != value)
                {
                    this.ValidateProperty("Co46", value);
                    this.RaiseDataMemberChanging("Co46");
                    this._Co46 = value;
                    this.RaiseDataMemberChanged("Co46");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO47.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co47")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO47")]
        [DisplayAttribute(Name="Co47", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO47]")]
        public Nullable<int> Co47
        {
            get { return this._Co47; }
            set
            {
                if (this._Co47 != value)
                {
                    this.ValidateProperty("Co47", value);
                    this.RaiseDataMemberChanging("Co47");
                    this._Co47 = value;
                    this.RaiseDataMemberChanged("Co47");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO48.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co48")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO48")]
        [DisplayAttribute(Name="Co48", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO48]")]
        public Nullable<int> Co48
        {
            get { return this._Co48; }
            set
            {
                if (this._Co48 != value)
                {
                    this.ValidateProperty("Co48", value);
                    this.RaiseDataMemberChanging("Co48");
                    this._Co48 = value;
                    this.RaiseDataMemberChanged("Co48");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO5.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co5")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO5")]
        [DisplayAttribute(Name="Co5", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO5]")]
        public Nullable<int> Co5
        {
            get { return this._Co5; }
            set
            {
                if (this._Co5 != value)
                {
                    this.ValidateProperty("Co5", value);
                    this.RaiseDataMemberChanging("Co5");
                    this._Co5 = value;
                    this.RaiseDataMemberChanged("Co5");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO6.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co6")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO6")]
        [DisplayAttribute(Name="Co6", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO6]")]
        public Nullable<int> Co6
        {
            get { return this._Co6; }
            set
            {
                if (this._Co6 != value)
                {
                    this.ValidateProperty("Co6", value);
                    this.RaiseDataMemberChanging("Co6");
                    this._Co6 = value;
                    this.RaiseDataMemberChanged("Co6");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO7.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co7")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO7")]
        [DisplayAttribute(Name="Co7", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO7]")]
        public Nullable<int> Co7
        {
            get { return this._Co7; }
            set
            {
                if (this._Co7 != value)
                {
                    this.ValidateProperty("Co7", value);
                    this.RaiseDataMemberChanging("Co7");
                    this._Co7 = value;
                    this.RaiseDataMemberChanged("Co7");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO8.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co8")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO8")]
        [DisplayAttribute(Name="Co8", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO8]")]
        public Nullable<int> Co8
        {
            get { return this._Co8; }
            set
            {
                if (this._Co8 != value)
                {
                    this.ValidateProperty("Co8", value);
                    this.RaiseDataMemberChanging("Co8");
                    this._Co8 = value;
                    this.RaiseDataMemberChanged("Co8");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CO9.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Co9")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CO9")]
        [DisplayAttribute(Name="Co9", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO9]")]
        public Nullable<int> Co9
        {
            get { return this._Co9; }
            set
            {
                if (this._Co9 != value)
                {
                    this.ValidateProperty("Co9", value);
                    this.RaiseDataMemberChanging("Co9");
                    this._Co9 = value;
                    this.RaiseDataMemberChanged("Co9");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.COR_PRODUTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"CorProduto")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.COR_PRODUTO")]
        [DisplayAttribute(Name="CorProduto", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA_PRODUTO.COR_PRODUTO]")]
        public string CorProduto
        {
            get { return this._CorProduto; }
            set
            {
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CUSTO1.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Custo1")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CUSTO1")]
        [DisplayAttribute(Name="Custo1", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO1]")]
        public Nullable<decimal> Custo1
        {
            get { return this._Custo1; }
            set
            {
                if (this._Custo1 != value)
                {
                    this.ValidateProperty("Custo1", value);
                    this.RaiseDataMemberChanging("Custo1");
                    this._Custo1 = value;
                    this.RaiseDataMemberChanged("Custo1");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CUSTO2.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Custo2")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CUSTO2")]
        [DisplayAttribute(Name="Custo2", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO2]")]
        public Nullable<decimal> Custo2
        {
            get { return this._Custo2; }
            set
            {
                if (this._Custo2 != value)
                {
                    this.ValidateProperty("Custo2", value);
                    this.RaiseDataMemberChanging("Custo2");
                    this._Custo2 = value;
                    this.RaiseDataMemberChanged("Custo2");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CUSTO3.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Custo3")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CUSTO3")]
        [DisplayAttribute(Name="Custo3", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO3]")]
        public Nullable<decimal> Custo3
        {
            get { return this._Custo3; }
            set
            {
                if (this._Custo3 != value)
                {
                    this.ValidateProperty("Custo3", value);
                    this.RaiseDataMemberChanging("Custo3");
                    this._Custo3 = value;
                    this.RaiseDataMemberChanged("Custo3");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.CUSTO4.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Custo4")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.CUSTO4")]
        [DisplayAttribute(Name="Custo4", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CUSTO4]")]
        public Nullable<decimal> Custo4
        {
            get { return this._Custo4; }
            set
            {
                if (this._Custo4 != value)
                {
                    this.ValidateProperty("Custo4", value);
                    this.RaiseDataMemberChanging("Custo4");
                    this._Custo4 = value;
                    this.RaiseDataMemberChanged("Custo4");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DataParaTransferencia")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [DisplayAttribute(Name="DataParaTransferencia", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get { return this._DataParaTransferencia; }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.DESCONTO_ITEM.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DescontoItem")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.DESCONTO_ITEM")]
        [DisplayAttribute(Name="DescontoItem", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.DESCONTO_ITEM]")]
        public Nullable<decimal> DescontoItem
        {
            get { return this._DescontoItem; }
            set
            {
                if (this._DescontoItem != value)
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.ENTREGA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Entrega")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.ENTREGA")]
        [DisplayAttribute(Name="Entrega", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA_PRODUTO.ENTREGA]")]
        public System.DateTime Entrega
        {
            get { return this._Entrega; }
            set
            {
                if (this._Entrega != value)
                {
                    this.ValidateProperty("Entrega", value);
                    this.RaiseDataMemberChanging("Entrega");
                    this._Entrega = value;
                    this.RaiseDataMemberChanged("Entrega");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.ITEM_PEDIDO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"ItemPedido")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.ITEM_PEDIDO")]
        [DisplayAttribute(Name="ItemPedido", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA_PRODUTO.ITEM_PEDIDO]")]
        [Key()]
        public short ItemPedido
        {
            get { return this._ItemPedido; }
            set
            {
                if (this._ItemPedido != value)
                {
                    this.ValidateProperty("ItemPedido", value);
                    this.RaiseDataMemberChanging("ItemPedido");
                    this._ItemPedido = value;
                    this.RaiseDataMemberChanged("ItemPedido");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.PEDIDO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Pedido")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.PEDIDO")]
        [DisplayAttribute(Name="Pedido", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA_PRODUTO.PEDIDO]")]
        [Key()]
        public string Pedido
        {
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._Pedido))
                    this._Pedido = String.Empty;
                return this._Pedido;
            }
            set
            {
                if (this._Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.PRODUTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Produto")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.PRODUTO")]
        [DisplayAttribute(Name="Produto", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA_PRODUTO.PRODUTO]")]
        public string Produto
        {
            get { return this._Produto; }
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

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"QtdeEntregar")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR")]
        [DisplayAttribute(Name="QtdeEntregar", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR]")]
        public Nullable<decimal> QtdeEntregar
        {
            get { return this._QtdeEntregar; }
            set
            {
                if (this._QtdeEntregar != value)
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"QtdeEntregue")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE")]
        [DisplayAttribute(Name="QtdeEntregue", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE]")]
        public Nullable<decimal> QtdeEntregue
        {
            get { return this._QtdeEntregue; }
            set
            {
                if (this._QtdeEntregue != value)
                {
                    this.ValidateProperty("QtdeEntregue", value);
                    this.RaiseDataMemberChanging("QtdeEntregue");
                    this._QtdeEntregue = value;
                    this.RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"QtdeOriginal")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL")]
        [DisplayAttribute(Name="QtdeOriginal", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL]")]
        public Nullable<decimal> QtdeOriginal
        {
            get { return this._QtdeOriginal; }
            set
            {
                if (this._QtdeOriginal != value)
                {
                    this.ValidateProperty("QtdeOriginal", value);
                    this.RaiseDataMemberChanging("QtdeOriginal");
                    this._QtdeOriginal = value;
                    this.RaiseDataMemberChanged("QtdeOriginal");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ValorEntregar")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR")]
        [DisplayAttribute(Name="ValorEntregar", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR]")]
        public Nullable<decimal> ValorEntregar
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
    }
}
