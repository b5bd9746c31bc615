using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// wLojaCompraProduto's columns that its queries and saving use and no slice declares as properties (COMPRAS_PRODUTO).
    /// </summary>
    public partial class wLojaCompraProduto
    {
        [DataMember(Name = "Ce32", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE32")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE32]")]
        public System.Nullable<int> Ce32
        {
            get
            {
                return this._Ce32;
            }
            set
            {
                if ((this._Ce32 != value))
                {
                    this.ValidateProperty("Ce32", value);
                    this.RaiseDataMemberChanging("Ce32");
                    this._Ce32 = value;
                    this.RaiseDataMemberChanged("Ce32");
                }
            }
        }

        [DataMember(Name = "Ce33", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE33")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE33]")]
        public System.Nullable<int> Ce33
        {
            get
            {
                return this._Ce33;
            }
            set
            {
                if ((this._Ce33 != value))
                {
                    this.ValidateProperty("Ce33", value);
                    this.RaiseDataMemberChanging("Ce33");
                    this._Ce33 = value;
                    this.RaiseDataMemberChanged("Ce33");
                }
            }
        }

        [DataMember(Name = "Ce34", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE34")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE34]")]
        public System.Nullable<int> Ce34
        {
            get
            {
                return this._Ce34;
            }
            set
            {
                if ((this._Ce34 != value))
                {
                    this.ValidateProperty("Ce34", value);
                    this.RaiseDataMemberChanging("Ce34");
                    this._Ce34 = value;
                    this.RaiseDataMemberChanged("Ce34");
                }
            }
        }

        [DataMember(Name = "Ce35", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE35")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE35]")]
        public System.Nullable<int> Ce35
        {
            get
            {
                return this._Ce35;
            }
            set
            {
                if ((this._Ce35 != value))
                {
                    this.ValidateProperty("Ce35", value);
                    this.RaiseDataMemberChanging("Ce35");
                    this._Ce35 = value;
                    this.RaiseDataMemberChanged("Ce35");
                }
            }
        }

        [DataMember(Name = "Ce36", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE36")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE36]")]
        public System.Nullable<int> Ce36
        {
            get
            {
                return this._Ce36;
            }
            set
            {
                if ((this._Ce36 != value))
                {
                    this.ValidateProperty("Ce36", value);
                    this.RaiseDataMemberChanging("Ce36");
                    this._Ce36 = value;
                    this.RaiseDataMemberChanged("Ce36");
                }
            }
        }

        [DataMember(Name = "Ce37", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE37")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE37]")]
        public System.Nullable<int> Ce37
        {
            get
            {
                return this._Ce37;
            }
            set
            {
                if ((this._Ce37 != value))
                {
                    this.ValidateProperty("Ce37", value);
                    this.RaiseDataMemberChanging("Ce37");
                    this._Ce37 = value;
                    this.RaiseDataMemberChanged("Ce37");
                }
            }
        }

        [DataMember(Name = "Ce38", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE38")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE38]")]
        public System.Nullable<int> Ce38
        {
            get
            {
                return this._Ce38;
            }
            set
            {
                if ((this._Ce38 != value))
                {
                    this.ValidateProperty("Ce38", value);
                    this.RaiseDataMemberChanging("Ce38");
                    this._Ce38 = value;
                    this.RaiseDataMemberChanged("Ce38");
                }
            }
        }

        [DataMember(Name = "Ce39", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE39")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE39]")]
        public System.Nullable<int> Ce39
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

        [DataMember(Name = "Ce4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE4")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE4]")]
        public System.Nullable<int> Ce4
        {
            get
            {
                return this._Ce4;
            }
            set
            {
                if ((this._Ce4 != value))
                {
                    this.ValidateProperty("Ce4", value);
                    this.RaiseDataMemberChanging("Ce4");
                    this._Ce4 = value;
                    this.RaiseDataMemberChanged("Ce4");
                }
            }
        }

        [DataMember(Name = "Ce40", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE40")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE40]")]
        public System.Nullable<int> Ce40
        {
            get
            {
                return this._Ce40;
            }
            set
            {
                if ((this._Ce40 != value))
                {
                    this.ValidateProperty("Ce40", value);
                    this.RaiseDataMemberChanging("Ce40");
                    this._Ce40 = value;
                    this.RaiseDataMemberChanged("Ce40");
                }
            }
        }

        [DataMember(Name = "Ce41", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE41")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE41]")]
        public System.Nullable<int> Ce41
        {
            get
            {
                return this._Ce41;
            }
            set
            {
                if ((this._Ce41 != value))
                {
                    this.ValidateProperty("Ce41", value);
                    this.RaiseDataMemberChanging("Ce41");
                    this._Ce41 = value;
                    this.RaiseDataMemberChanged("Ce41");
                }
            }
        }

        [DataMember(Name = "Ce42", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE42")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE42]")]
        public System.Nullable<int> Ce42
        {
            get
            {
                return this._Ce42;
            }
            set
            {
                if ((this._Ce42 != value))
                {
                    this.ValidateProperty("Ce42", value);
                    this.RaiseDataMemberChanging("Ce42");
                    this._Ce42 = value;
                    this.RaiseDataMemberChanged("Ce42");
                }
            }
        }

        [DataMember(Name = "Ce43", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE43")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE43]")]
        public System.Nullable<int> Ce43
        {
            get
            {
                return this._Ce43;
            }
            set
            {
                if ((this._Ce43 != value))
                {
                    this.ValidateProperty("Ce43", value);
                    this.RaiseDataMemberChanging("Ce43");
                    this._Ce43 = value;
                    this.RaiseDataMemberChanged("Ce43");
                }
            }
        }

        [DataMember(Name = "Ce44", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE44")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE44]")]
        public System.Nullable<int> Ce44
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
                    this.RaiseDataMemberChanging("Ce44");
                    this._Ce44 = value;
                    this.RaiseDataMemberChanged("Ce44");
                }
            }
        }

        [DataMember(Name = "Ce45", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE45")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE45]")]
        public System.Nullable<int> Ce45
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
                    this.RaiseDataMemberChanged("Ce45");
                }
            }
        }

        [DataMember(Name = "Ce46", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE46")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE46]")]
        public System.Nullable<int> Ce46
        {
            get
            {
                return this._Ce46;
            }
            set
            {
                if ((this._Ce46 != value))
                {
                    this.ValidateProperty("Ce46", value);
                    this.RaiseDataMemberChanging("Ce46");
                    this._Ce46 = value;
                    this.RaiseDataMemberChanged("Ce46");
                }
            }
        }

        [DataMember(Name = "Ce47", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE47")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE47]")]
        public System.Nullable<int> Ce47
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
                    this.RaiseDataMemberChanging("Ce47");
                    this._Ce47 = value;
                    this.RaiseDataMemberChanged("Ce47");
                }
            }
        }

        [DataMember(Name = "Ce48", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE48")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE48]")]
        public System.Nullable<int> Ce48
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
                    this.RaiseDataMemberChanging("Ce48");
                    this._Ce48 = value;
                    this.RaiseDataMemberChanged("Ce48");
                }
            }
        }

        [DataMember(Name = "Ce5", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE5")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE5]")]
        public System.Nullable<int> Ce5
        {
            get
            {
                return this._Ce5;
            }
            set
            {
                if ((this._Ce5 != value))
                {
                    this.ValidateProperty("Ce5", value);
                    this.RaiseDataMemberChanging("Ce5");
                    this._Ce5 = value;
                    this.RaiseDataMemberChanged("Ce5");
                }
            }
        }

        [DataMember(Name = "Ce6", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE6")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE6]")]
        public System.Nullable<int> Ce6
        {
            get
            {
                return this._Ce6;
            }
            set
            {
                if ((this._Ce6 != value))
                {
                    this.ValidateProperty("Ce6", value);
                    this.RaiseDataMemberChanging("Ce6");
                    this._Ce6 = value;
                    this.RaiseDataMemberChanged("Ce6");
                }
            }
        }

        [DataMember(Name = "Ce7", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE7")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE7]")]
        public System.Nullable<int> Ce7
        {
            get
            {
                return this._Ce7;
            }
            set
            {
                if ((this._Ce7 != value))
                {
                    this.ValidateProperty("Ce7", value);
                    this.RaiseDataMemberChanging("Ce7");
                    this._Ce7 = value;
                    this.RaiseDataMemberChanged("Ce7");
                }
            }
        }

        [DataMember(Name = "Ce8", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE8")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE8]")]
        public System.Nullable<int> Ce8
        {
            get
            {
                return this._Ce8;
            }
            set
            {
                if ((this._Ce8 != value))
                {
                    this.ValidateProperty("Ce8", value);
                    this.RaiseDataMemberChanging("Ce8");
                    this._Ce8 = value;
                    this.RaiseDataMemberChanged("Ce8");
                }
            }
        }

        [DataMember(Name = "Ce9", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CE9")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CE9]")]
        public System.Nullable<int> Ce9
        {
            get
            {
                return this._Ce9;
            }
            set
            {
                if ((this._Ce9 != value))
                {
                    this.ValidateProperty("Ce9", value);
                    this.RaiseDataMemberChanging("Ce9");
                    this._Ce9 = value;
                    this.RaiseDataMemberChanged("Ce9");
                }
            }
        }

        [DataMember(Name = "Co1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO1")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO1]")]
        public System.Nullable<int> Co1
        {
            get
            {
                return this._Co1;
            }
            set
            {
                if ((this._Co1 != value))
                {
                    this.ValidateProperty("Co1", value);
                    this.RaiseDataMemberChanging("Co1");
                    this._Co1 = value;
                    this.RaiseDataMemberChanged("Co1");
                }
            }
        }

        [DataMember(Name = "Co10", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO10")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO10]")]
        public System.Nullable<int> Co10
        {
            get
            {
                return this._Co10;
            }
            set
            {
                if ((this._Co10 != value))
                {
                    this.ValidateProperty("Co10", value);
                    this.RaiseDataMemberChanging("Co10");
                    this._Co10 = value;
                    this.RaiseDataMemberChanged("Co10");
                }
            }
        }

        [DataMember(Name = "Co11", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO11")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO11]")]
        public System.Nullable<int> Co11
        {
            get
            {
                return this._Co11;
            }
            set
            {
                if ((this._Co11 != value))
                {
                    this.ValidateProperty("Co11", value);
                    this.RaiseDataMemberChanging("Co11");
                    this._Co11 = value;
                    this.RaiseDataMemberChanged("Co11");
                }
            }
        }

        [DataMember(Name = "Co12", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO12")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO12]")]
        public System.Nullable<int> Co12
        {
            get
            {
                return this._Co12;
            }
            set
            {
                if ((this._Co12 != value))
                {
                    this.ValidateProperty("Co12", value);
                    this.RaiseDataMemberChanging("Co12");
                    this._Co12 = value;
                    this.RaiseDataMemberChanged("Co12");
                }
            }
        }

        [DataMember(Name = "Co13", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO13")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO13]")]
        public System.Nullable<int> Co13
        {
            get
            {
                return this._Co13;
            }
            set
            {
                if ((this._Co13 != value))
                {
                    this.ValidateProperty("Co13", value);
                    this.RaiseDataMemberChanging("Co13");
                    this._Co13 = value;
                    this.RaiseDataMemberChanged("Co13");
                }
            }
        }

        [DataMember(Name = "Co14", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO14")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO14]")]
        public System.Nullable<int> Co14
        {
            get
            {
                return this._Co14;
            }
            set
            {
                if ((this._Co14 != value))
                {
                    this.ValidateProperty("Co14", value);
                    this.RaiseDataMemberChanging("Co14");
                    this._Co14 = value;
                    this.RaiseDataMemberChanged("Co14");
                }
            }
        }

        [DataMember(Name = "Co15", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO15")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO15]")]
        public System.Nullable<int> Co15
        {
            get
            {
                return this._Co15;
            }
            set
            {
                if ((this._Co15 != value))
                {
                    this.ValidateProperty("Co15", value);
                    this.RaiseDataMemberChanging("Co15");
                    this._Co15 = value;
                    this.RaiseDataMemberChanged("Co15");
                }
            }
        }

        [DataMember(Name = "Co16", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO16")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO16]")]
        public System.Nullable<int> Co16
        {
            get
            {
                return this._Co16;
            }
            set
            {
                if ((this._Co16 != value))
                {
                    this.ValidateProperty("Co16", value);
                    this.RaiseDataMemberChanging("Co16");
                    this._Co16 = value;
                    this.RaiseDataMemberChanged("Co16");
                }
            }
        }

        [DataMember(Name = "Co17", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO17")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO17]")]
        public System.Nullable<int> Co17
        {
            get
            {
                return this._Co17;
            }
            set
            {
                if ((this._Co17 != value))
                {
                    this.ValidateProperty("Co17", value);
                    this.RaiseDataMemberChanging("Co17");
                    this._Co17 = value;
                    this.RaiseDataMemberChanged("Co17");
                }
            }
        }

        [DataMember(Name = "Co47", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO47")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO47]")]
        public System.Nullable<int> Co47
        {
            get
            {
                return this._Co47;
            }
            set
            {
                if ((this._Co47 != value))
                {
                    this.ValidateProperty("Co47", value);
                    this.RaiseDataMemberChanging("Co47");
                    this._Co47 = value;
                    this.RaiseDataMemberChanged("Co47");
                }
            }
        }

        [DataMember(Name = "Co48", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO48")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO48]")]
        public System.Nullable<int> Co48
        {
            get
            {
                return this._Co48;
            }
            set
            {
                if ((this._Co48 != value))
                {
                    this.ValidateProperty("Co48", value);
                    this.RaiseDataMemberChanging("Co48");
                    this._Co48 = value;
                    this.RaiseDataMemberChanged("Co48");
                }
            }
        }

        [DataMember(Name = "Co5", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO5")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO5]")]
        public System.Nullable<int> Co5
        {
            get
            {
                return this._Co5;
            }
            set
            {
                if ((this._Co5 != value))
                {
                    this.ValidateProperty("Co5", value);
                    this.RaiseDataMemberChanging("Co5");
                    this._Co5 = value;
                    this.RaiseDataMemberChanged("Co5");
                }
            }
        }

        [DataMember(Name = "Co6", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO6")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO6]")]
        public System.Nullable<int> Co6
        {
            get
            {
                return this._Co6;
            }
            set
            {
                if ((this._Co6 != value))
                {
                    this.ValidateProperty("Co6", value);
                    this.RaiseDataMemberChanging("Co6");
                    this._Co6 = value;
                    this.RaiseDataMemberChanged("Co6");
                }
            }
        }

        [DataMember(Name = "Co7", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO7")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO7]")]
        public System.Nullable<int> Co7
        {
            get
            {
                return this._Co7;
            }
            set
            {
                if ((this._Co7 != value))
                {
                    this.ValidateProperty("Co7", value);
                    this.RaiseDataMemberChanging("Co7");
                    this._Co7 = value;
                    this.RaiseDataMemberChanged("Co7");
                }
            }
        }

        [DataMember(Name = "Co8", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO8")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO8]")]
        public System.Nullable<int> Co8
        {
            get
            {
                return this._Co8;
            }
            set
            {
                if ((this._Co8 != value))
                {
                    this.ValidateProperty("Co8", value);
                    this.RaiseDataMemberChanging("Co8");
                    this._Co8 = value;
                    this.RaiseDataMemberChanged("Co8");
                }
            }
        }

        [DataMember(Name = "Co9", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO9")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO9]")]
        public System.Nullable<int> Co9
        {
            get
            {
                return this._Co9;
            }
            set
            {
                if ((this._Co9 != value))
                {
                    this.ValidateProperty("Co9", value);
                    this.RaiseDataMemberChanging("Co9");
                    this._Co9 = value;
                    this.RaiseDataMemberChanged("Co9");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.COR_PRODUTO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[COMPRAS_PRODUTO.COR_PRODUTO]")]
        public string CorProduto
        {
            get
            {
                return this._CorProduto;
            }
            set
            {
                if ((this._CorProduto != value))
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Custo1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CUSTO1")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO1]")]
        public System.Nullable<decimal> Custo1
        {
            get
            {
                return this._Custo1;
            }
            set
            {
                if ((this._Custo1 != value))
                {
                    this.ValidateProperty("Custo1", value);
                    this.RaiseDataMemberChanging("Custo1");
                    this._Custo1 = value;
                    this.RaiseDataMemberChanged("Custo1");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Custo2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CUSTO2")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO2]")]
        public System.Nullable<decimal> Custo2
        {
            get
            {
                return this._Custo2;
            }
            set
            {
                if ((this._Custo2 != value))
                {
                    this.ValidateProperty("Custo2", value);
                    this.RaiseDataMemberChanging("Custo2");
                    this._Custo2 = value;
                    this.RaiseDataMemberChanged("Custo2");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Custo3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CUSTO3")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO3]")]
        public System.Nullable<decimal> Custo3
        {
            get
            {
                return this._Custo3;
            }
            set
            {
                if ((this._Custo3 != value))
                {
                    this.ValidateProperty("Custo3", value);
                    this.RaiseDataMemberChanging("Custo3");
                    this._Custo3 = value;
                    this.RaiseDataMemberChanged("Custo3");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Custo4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CUSTO4")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO4]")]
        public System.Nullable<decimal> Custo4
        {
            get
            {
                return this._Custo4;
            }
            set
            {
                if ((this._Custo4 != value))
                {
                    this.ValidateProperty("Custo4", value);
                    this.RaiseDataMemberChanging("Custo4");
                    this._Custo4 = value;
                    this.RaiseDataMemberChanged("Custo4");
                }
            }
        }

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.DESCONTO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.DESCONTO_ITEM]")]
        public System.Nullable<decimal> DescontoItem
        {
            get
            {
                return this._DescontoItem;
            }
            set
            {
                if ((this._DescontoItem != value))
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Entrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[COMPRAS_PRODUTO.ENTREGA]")]
        public System.DateTime Entrega
        {
            get
            {
                return this._Entrega;
            }
            set
            {
                if ((this._Entrega != value))
                {
                    this.ValidateProperty("Entrega", value);
                    this.RaiseDataMemberChanging("Entrega");
                    this._Entrega = value;
                    this.RaiseDataMemberChanged("Entrega");
                }
            }
        }

        [DataMember(Name = "ItemPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public short ItemPedido
        {
            get
            {
                return this._ItemPedido;
            }
            set
            {
                if ((this._ItemPedido != value))
                {
                    this.ValidateProperty("ItemPedido", value);
                    this.RaiseDataMemberChanging("ItemPedido");
                    this._ItemPedido = value;
                    this.RaiseDataMemberChanged("ItemPedido");
                }
            }
        }
    }
}
