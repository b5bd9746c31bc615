namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of WEtlEstoqueProduto (W_ETL_ESTOQUE_PRODUTO) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class WEtlEstoqueProduto
    {
        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES10.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es10")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES10")]
        [DisplayAttribute(Name="Es10", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES10]")]
        public int? Es10
        {
            get { return this._Es10; }
            set
            {
                if (this._Es10 != value)
                {
                    this.ValidateProperty("Es10", value);
                    this.RaiseDataMemberChanging("Es10");
                    this._Es10 = value;
                    this.RaiseDataMemberChanged("Es10");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES11.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es11")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES11")]
        [DisplayAttribute(Name="Es11", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES11]")]
        public int? Es11
        {
            get { return this._Es11; }
            set
            {
                if (this._Es11 != value)
                {
                    this.ValidateProperty("Es11", value);
                    this.RaiseDataMemberChanging("Es11");
                    this._Es11 = value;
                    this.RaiseDataMemberChanged("Es11");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES12.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es12")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES12")]
        [DisplayAttribute(Name="Es12", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES12]")]
        public int? Es12
        {
            get { return this._Es12; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES13.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es13")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES13")]
        [DisplayAttribute(Name="Es13", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES13]")]
        public int? Es13
        {
            get { return this._Es13; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES14.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es14")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES14")]
        [DisplayAttribute(Name="Es14", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES14]")]
        public int? Es14
        {
            get { return this._Es14; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES15.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es15")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES15")]
        [DisplayAttribute(Name="Es15", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES15]")]
        public int? Es15
        {
            get { return this._Es15; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES16.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es16")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES16")]
        [DisplayAttribute(Name="Es16", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES16]")]
        public int? Es16
        {
            get { return this._Es16; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES17.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es17")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES17")]
        [DisplayAttribute(Name="Es17", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES17]")]
        public int? Es17
        {
            get { return this._Es17; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES18.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es18")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES18")]
        [DisplayAttribute(Name="Es18", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES18]")]
        public int? Es18
        {
            get { return this._Es18; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES19.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es19")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES19")]
        [DisplayAttribute(Name="Es19", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES19]")]
        public int? Es19
        {
            get { return this._Es19; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES2.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es2")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES2")]
        [DisplayAttribute(Name="Es2", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES2]")]
        public int? Es2
        {
            get { return this._Es2; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES20.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es20")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES20")]
        [DisplayAttribute(Name="Es20", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES20]")]
        public int? Es20
        {
            get { return this._Es20; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES21.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es21")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES21")]
        [DisplayAttribute(Name="Es21", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES21]")]
        public int? Es21
        {
            get { return this._Es21; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES22.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es22")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES22")]
        [DisplayAttribute(Name="Es22", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES22]")]
        public int? Es22
        {
            get { return this._Es22; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES23.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es23")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES23")]
        [DisplayAttribute(Name="Es23", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES23]")]
        public int? Es23
        {
            get { return this._Es23; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES24.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es24")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES24")]
        [DisplayAttribute(Name="Es24", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES24]")]
        public int? Es24
        {
            get { return this._Es24; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES25.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es25")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES25")]
        [DisplayAttribute(Name="Es25", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES25]")]
        public int? Es25
        {
            get { return this._Es25; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES26.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es26")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES26")]
        [DisplayAttribute(Name="Es26", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES26]")]
        public int? Es26
        {
            get { return this._Es26; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES27.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es27")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES27")]
        [DisplayAttribute(Name="Es27", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES27]")]
        public int? Es27
        {
            get { return this._Es27; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES28.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es28")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES28")]
        [DisplayAttribute(Name="Es28", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES28]")]
        public int? Es28
        {
            get { return this._Es28; }
            set
            {
                if (this._Es28 != value)
                {
                    this.ValidateProperty("Es28", value);
                    this.RaiseDataMemberChanging("Es28");
                    this._Es28 = value;
                    this.RaiseDataMemberChanged("Es28");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES29.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es29")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES29")]
        [DisplayAttribute(Name="Es29", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES29]")]
        public int? Es29
        {
            get { return this._Es29; }
            set
            {
                if (this._Es29 != value)
                {
                    this.ValidateProperty("Es29", value);
                    this.RaiseDataMemberChanging("Es29");
                    this._Es29 = value;
                    this.RaiseDataMemberChanged("Es29");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES3.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es3")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES3")]
        [DisplayAttribute(Name="Es3", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES3]")]
        public int? Es3
        {
            get { return this._Es3; }
            set
            {
                if (this._Es3 != value)
                {
                    this.ValidateProperty("Es3", value);
                    this.RaiseDataMemberChanging("Es3");
                    this._Es3 = value;
                    this.RaiseDataMemberChanged("Es3");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES30.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es30")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES30")]
        [DisplayAttribute(Name="Es30", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES30]")]
        public int? Es30
        {
            get { return this._Es30; }
            set
            {
                if (this._Es30 != value)
                {
                    this.ValidateProperty("Es30", value);
                    this.RaiseDataMemberChanging("Es30");
                    this._Es30 = value;
                    this.RaiseDataMemberChanged("Es30");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES31.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es31")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES31")]
        [DisplayAttribute(Name="Es31", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES31]")]
        public int? Es31
        {
            get { return this._Es31; }
            set
            {
                if (this._Es31 != value)
                {
                    this.ValidateProperty("Es31", value);
                    this.RaiseDataMemberChanging("Es31");
                    this._Es31 = value;
                    this.RaiseDataMemberChanged("Es31");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES32.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es32")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES32")]
        [DisplayAttribute(Name="Es32", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES32]")]
        public int? Es32
        {
            get { return this._Es32; }
            set
            {
                if (this._Es32 != value)
                {
                    this.ValidateProperty("Es32", value);
                    this.RaiseDataMemberChanging("Es32");
                    this._Es32 = value;
                    this.RaiseDataMemberChanged("Es32");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES33.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es33")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES33")]
        [DisplayAttribute(Name="Es33", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES33]")]
        public int? Es33
        {
            get { return this._Es33; }
            set
            {
                if (this._Es33 != value)
                {
                    this.ValidateProperty("Es33", value);
                    this.RaiseDataMemberChanging("Es33");
                    this._Es33 = value;
                    this.RaiseDataMemberChanged("Es33");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES34.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es34")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES34")]
        [DisplayAttribute(Name="Es34", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES34]")]
        public int? Es34
        {
            get { return this._Es34; }
            set
            {
                if (this._Es34 != value)
                {
                    this.ValidateProperty("Es34", value);
                    this.RaiseDataMemberChanging("Es34");
                    this._Es34 = value;
                    this.RaiseDataMemberChanged("Es34");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES35.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es35")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES35")]
        [DisplayAttribute(Name="Es35", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES35]")]
        public int? Es35
        {
            get { return this._Es35; }
            set
            {
                if (this._Es35 != value)
                {
                    this.ValidateProperty("Es35", value);
                    this.RaiseDataMemberChanging("Es35");
                    this._Es35 = value;
                    this.RaiseDataMemberChanged("Es35");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES36.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es36")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES36")]
        [DisplayAttribute(Name="Es36", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES36]")]
        public int? Es36
        {
            get { return this._Es36; }
            set
            {
                if (this._Es36 != value)
                {
                    this.ValidateProperty("Es36", value);
                    this.RaiseDataMemberChanging("Es36");
                    this._Es36 = value;
                    this.RaiseDataMemberChanged("Es36");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES37.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es37")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES37")]
        [DisplayAttribute(Name="Es37", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES37]")]
        public int? Es37
        {
            get { return this._Es37; }
            set
            {
                if (this._Es37 != value)
                {
                    this.ValidateProperty("Es37", value);
                    this.RaiseDataMemberChanging("Es37");
                    this._Es37 = value;
                    this.RaiseDataMemberChanged("Es37");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES38.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es38")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES38")]
        [DisplayAttribute(Name="Es38", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES38]")]
        public int? Es38
        {
            get { return this._Es38; }
            set
            {
                if (this._Es38 != value)
                {
                    this.ValidateProperty("Es38", value);
                    this.RaiseDataMemberChanging("Es38");
                    this._Es38 = value;
                    this.RaiseDataMemberChanged("Es38");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES39.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es39")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES39")]
        [DisplayAttribute(Name="Es39", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES39]")]
        public int? Es39
        {
            get { return this._Es39; }
            set
            {
                if (this._Es39 != value)
                {
                    this.ValidateProperty("Es39", value);
                    this.RaiseDataMemberChanging("Es39");
                    this._Es39 = value;
                    this.RaiseDataMemberChanged("Es39");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES4.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es4")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES4")]
        [DisplayAttribute(Name="Es4", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES4]")]
        public int? Es4
        {
            get { return this._Es4; }
            set
            {
                if (this._Es4 != value)
                {
                    this.ValidateProperty("Es4", value);
                    this.RaiseDataMemberChanging("Es4");
                    this._Es4 = value;
                    this.RaiseDataMemberChanged("Es4");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES40.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es40")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES40")]
        [DisplayAttribute(Name="Es40", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES40]")]
        public int? Es40
        {
            get { return this._Es40; }
            set
            {
                if (this._Es40 != value)
                {
                    this.ValidateProperty("Es40", value);
                    this.RaiseDataMemberChanging("Es40");
                    this._Es40 = value;
                    this.RaiseDataMemberChanged("Es40");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES41.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es41")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES41")]
        [DisplayAttribute(Name="Es41", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES41]")]
        public int? Es41
        {
            get { return this._Es41; }
            set
            {
                if (this._Es41 != value)
                {
                    this.ValidateProperty("Es41", value);
                    this.RaiseDataMemberChanging("Es41");
                    this._Es41 = value;
                    this.RaiseDataMemberChanged("Es41");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES42.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es42")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES42")]
        [DisplayAttribute(Name="Es42", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES42]")]
        public int? Es42
        {
            get { return this._Es42; }
            set
            {
                if (this._Es42 != value)
                {
                    this.ValidateProperty("Es42", value);
                    this.RaiseDataMemberChanging("Es42");
                    this._Es42 = value;
                    this.RaiseDataMemberChanged("Es42");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES43.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es43")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES43")]
        [DisplayAttribute(Name="Es43", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES43]")]
        public int? Es43
        {
            get { return this._Es43; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES44.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es44")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES44")]
        [DisplayAttribute(Name="Es44", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES44]")]
        public int? Es44
        {
            get { return this._Es44; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES45.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es45")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES45")]
        [DisplayAttribute(Name="Es45", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES45]")]
        public int? Es45
        {
            get { return this._Es45; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES46.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es46")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES46")]
        [DisplayAttribute(Name="Es46", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES46]")]
        public int? Es46
        {
            get { return this._Es46; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES47.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es47")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES47")]
        [DisplayAttribute(Name="Es47", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES47]")]
        public int? Es47
        {
            get { return this._Es47; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES48.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es48")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES48")]
        [DisplayAttribute(Name="Es48", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES48]")]
        public int? Es48
        {
            get { return this._Es48; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES5.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es5")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES5")]
        [DisplayAttribute(Name="Es5", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES5]")]
        public int? Es5
        {
            get { return this._Es5; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES6.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es6")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES6")]
        [DisplayAttribute(Name="Es6", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES6]")]
        public int? Es6
        {
            get { return this._Es6; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES7.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es7")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES7")]
        [DisplayAttribute(Name="Es7", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES7]")]
        public int? Es7
        {
            get { return this._Es7; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES8.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es8")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES8")]
        [DisplayAttribute(Name="Es8", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES8]")]
        public int? Es8
        {
            get { return this._Es8; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ES9.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Es9")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ES9")]
        [DisplayAttribute(Name="Es9", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ES9]")]
        public int? Es9
        {
            get { return this._Es9; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ESTOQUE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Estoque")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ESTOQUE")]
        [DisplayAttribute(Name="Estoque", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ESTOQUE]")]
        public decimal? Estoque
        {
            get { return this._Estoque; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.FILIAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Filial")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.FILIAL")]
        [DisplayAttribute(Name="Filial", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.FILIAL]")]
        [Key()]
        public string Filial
        {
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._Filial))
                    this._Filial = String.Empty;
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.LX_HASH.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"LxHash")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.LX_HASH")]
        [DisplayAttribute(Name="LxHash", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.LX_HASH]")]
        public byte[] LxHash
        {
            get { return this._LxHash; }
            set
            {
                if (this._LxHash != value)
                {
                    this.ValidateProperty("LxHash", value);
                    this.RaiseDataMemberChanging("LxHash");
                    this._LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.PRODUTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Produto")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.PRODUTO")]
        [DisplayAttribute(Name="Produto", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.PRODUTO]")]
        [Key()]
        public string Produto
        {
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._Produto))
                    this._Produto = String.Empty;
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.REDE_LOJAS.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"RedeLojas")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.REDE_LOJAS")]
        [DisplayAttribute(Name="RedeLojas", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.REDE_LOJAS]")]
        public string RedeLojas
        {
            get { return this._RedeLojas; }
            set
            {
                if (this._RedeLojas != value)
                {
                    this.ValidateProperty("RedeLojas", value);
                    this.RaiseDataMemberChanging("RedeLojas");
                    this._RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ULTIMA_ENTRADA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"UltimaEntrada")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ULTIMA_ENTRADA")]
        [DisplayAttribute(Name="UltimaEntrada", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ULTIMA_ENTRADA]")]
        public global::System.DateTime? UltimaEntrada
        {
            get { return this._UltimaEntrada; }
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

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ULTIMA_SAIDA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"UltimaSaida")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ULTIMA_SAIDA")]
        [DisplayAttribute(Name="UltimaSaida", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ULTIMA_SAIDA]")]
        public global::System.DateTime? UltimaSaida
        {
            get { return this._UltimaSaida; }
            set
            {
                if (this._UltimaSaida != value)
                {
                    this.ValidateProperty("UltimaSaida", value);
                    this.RaiseDataMemberChanging("UltimaSaida");
                    this._UltimaSaida = value;
                    this.RaiseDataMemberChanged("UltimaSaida");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO1.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"UltimoCusto1")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO1")]
        [DisplayAttribute(Name="UltimoCusto1", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO1]")]
        public decimal? UltimoCusto1
        {
            get { return this._UltimoCusto1; }
            set
            {
                if (this._UltimoCusto1 != value)
                {
                    this.ValidateProperty("UltimoCusto1", value);
                    this.RaiseDataMemberChanging("UltimoCusto1");
                    this._UltimoCusto1 = value;
                    this.RaiseDataMemberChanged("UltimoCusto1");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO2.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"UltimoCusto2")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO2")]
        [DisplayAttribute(Name="UltimoCusto2", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO2]")]
        public decimal? UltimoCusto2
        {
            get { return this._UltimoCusto2; }
            set
            {
                if (this._UltimoCusto2 != value)
                {
                    this.ValidateProperty("UltimoCusto2", value);
                    this.RaiseDataMemberChanging("UltimoCusto2");
                    this._UltimoCusto2 = value;
                    this.RaiseDataMemberChanged("UltimoCusto2");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO3.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"UltimoCusto3")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO3")]
        [DisplayAttribute(Name="UltimoCusto3", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO3]")]
        public decimal? UltimoCusto3
        {
            get { return this._UltimoCusto3; }
            set
            {
                if (this._UltimoCusto3 != value)
                {
                    this.ValidateProperty("UltimoCusto3", value);
                    this.RaiseDataMemberChanging("UltimoCusto3");
                    this._UltimoCusto3 = value;
                    this.RaiseDataMemberChanged("UltimoCusto3");
                }
            }
        }

        /// <summary>
        /// Column W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO4.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"UltimoCusto4")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO4")]
        [DisplayAttribute(Name="UltimoCusto4", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[W_ETL_ESTOQUE_PRODUTO.ULTIMO_CUSTO4]")]
        public decimal? UltimoCusto4
        {
            get { return this._UltimoCusto4; }
            set
            {
                if (this._UltimoCusto4 != value)
                {
                    this.ValidateProperty("UltimoCusto4", value);
                    this.RaiseDataMemberChanging("UltimoCusto4");
                    this._UltimoCusto4 = value;
                    this.RaiseDataMemberChanged("UltimoCusto4");
                }
            }
        }
    }
}
