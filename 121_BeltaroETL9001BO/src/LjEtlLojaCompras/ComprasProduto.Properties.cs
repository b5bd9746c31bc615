using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// ComprasProduto's columns that its queries and saving use and no slice declares as properties (COMPRAS_PRODUTO).
    /// </summary>
    public partial class ComprasProduto
    {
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

        [DataMember(Name = "ChegadaPrevista", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CHEGADA_PREVISTA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CHEGADA_PREVISTA]")]
        public System.Nullable<System.DateTime> ChegadaPrevista
        {
            get
            {
                return this._ChegadaPrevista;
            }
            set
            {
                if ((this._ChegadaPrevista != value))
                {
                    this.ValidateProperty("ChegadaPrevista", value);
                    this.RaiseDataMemberChanging("ChegadaPrevista");
                    this._ChegadaPrevista = value;
                    this.RaiseDataMemberChanged("ChegadaPrevista");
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

        [DataMember(Name = "Co18", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO18")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO18]")]
        public System.Nullable<int> Co18
        {
            get
            {
                return this._Co18;
            }
            set
            {
                if ((this._Co18 != value))
                {
                    this.ValidateProperty("Co18", value);
                    this.RaiseDataMemberChanging("Co18");
                    this._Co18 = value;
                    this.RaiseDataMemberChanged("Co18");
                }
            }
        }

        [DataMember(Name = "Co19", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO19")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO19]")]
        public System.Nullable<int> Co19
        {
            get
            {
                return this._Co19;
            }
            set
            {
                if ((this._Co19 != value))
                {
                    this.ValidateProperty("Co19", value);
                    this.RaiseDataMemberChanging("Co19");
                    this._Co19 = value;
                    this.RaiseDataMemberChanged("Co19");
                }
            }
        }

        [DataMember(Name = "Co35", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO35")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO35]")]
        public System.Nullable<int> Co35
        {
            get
            {
                return this._Co35;
            }
            set
            {
                if ((this._Co35 != value))
                {
                    this.ValidateProperty("Co35", value);
                    this.RaiseDataMemberChanging("Co35");
                    this._Co35 = value;
                    this.RaiseDataMemberChanged("Co35");
                }
            }
        }

        [DataMember(Name = "Co36", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO36")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO36]")]
        public System.Nullable<int> Co36
        {
            get
            {
                return this._Co36;
            }
            set
            {
                if ((this._Co36 != value))
                {
                    this.ValidateProperty("Co36", value);
                    this.RaiseDataMemberChanging("Co36");
                    this._Co36 = value;
                    this.RaiseDataMemberChanged("Co36");
                }
            }
        }

        [DataMember(Name = "Co37", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO37")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO37]")]
        public System.Nullable<int> Co37
        {
            get
            {
                return this._Co37;
            }
            set
            {
                if ((this._Co37 != value))
                {
                    this.ValidateProperty("Co37", value);
                    this.RaiseDataMemberChanging("Co37");
                    this._Co37 = value;
                    this.RaiseDataMemberChanged("Co37");
                }
            }
        }

        [DataMember(Name = "Co38", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO38")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO38]")]
        public System.Nullable<int> Co38
        {
            get
            {
                return this._Co38;
            }
            set
            {
                if ((this._Co38 != value))
                {
                    this.ValidateProperty("Co38", value);
                    this.RaiseDataMemberChanging("Co38");
                    this._Co38 = value;
                    this.RaiseDataMemberChanged("Co38");
                }
            }
        }

        [DataMember(Name = "Co39", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO39")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO39]")]
        public System.Nullable<int> Co39
        {
            get
            {
                return this._Co39;
            }
            set
            {
                if ((this._Co39 != value))
                {
                    this.ValidateProperty("Co39", value);
                    this.RaiseDataMemberChanging("Co39");
                    this._Co39 = value;
                    this.RaiseDataMemberChanged("Co39");
                }
            }
        }

        [DataMember(Name = "Co4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO4")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO4]")]
        public System.Nullable<int> Co4
        {
            get
            {
                return this._Co4;
            }
            set
            {
                if ((this._Co4 != value))
                {
                    this.ValidateProperty("Co4", value);
                    this.RaiseDataMemberChanging("Co4");
                    this._Co4 = value;
                    this.RaiseDataMemberChanged("Co4");
                }
            }
        }

        [DataMember(Name = "Co40", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO40")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO40]")]
        public System.Nullable<int> Co40
        {
            get
            {
                return this._Co40;
            }
            set
            {
                if ((this._Co40 != value))
                {
                    this.ValidateProperty("Co40", value);
                    this.RaiseDataMemberChanging("Co40");
                    this._Co40 = value;
                    this.RaiseDataMemberChanged("Co40");
                }
            }
        }

        [DataMember(Name = "Co41", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO41")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO41]")]
        public System.Nullable<int> Co41
        {
            get
            {
                return this._Co41;
            }
            set
            {
                if ((this._Co41 != value))
                {
                    this.ValidateProperty("Co41", value);
                    this.RaiseDataMemberChanging("Co41");
                    this._Co41 = value;
                    this.RaiseDataMemberChanged("Co41");
                }
            }
        }

        [DataMember(Name = "Co42", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO42")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO42]")]
        public System.Nullable<int> Co42
        {
            get
            {
                return this._Co42;
            }
            set
            {
                if ((this._Co42 != value))
                {
                    this.ValidateProperty("Co42", value);
                    this.RaiseDataMemberChanging("Co42");
                    this._Co42 = value;
                    this.RaiseDataMemberChanged("Co42");
                }
            }
        }

        [DataMember(Name = "Co43", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO43")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO43]")]
        public System.Nullable<int> Co43
        {
            get
            {
                return this._Co43;
            }
            set
            {
                if ((this._Co43 != value))
                {
                    this.ValidateProperty("Co43", value);
                    this.RaiseDataMemberChanging("Co43");
                    this._Co43 = value;
                    this.RaiseDataMemberChanged("Co43");
                }
            }
        }

        [DataMember(Name = "Co44", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO44")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO44]")]
        public System.Nullable<int> Co44
        {
            get
            {
                return this._Co44;
            }
            set
            {
                if ((this._Co44 != value))
                {
                    this.ValidateProperty("Co44", value);
                    this.RaiseDataMemberChanging("Co44");
                    this._Co44 = value;
                    this.RaiseDataMemberChanged("Co44");
                }
            }
        }

        [DataMember(Name = "Co45", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO45")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO45]")]
        public System.Nullable<int> Co45
        {
            get
            {
                return this._Co45;
            }
            set
            {
                if ((this._Co45 != value))
                {
                    this.ValidateProperty("Co45", value);
                    this.RaiseDataMemberChanging("Co45");
                    this._Co45 = value;
                    this.RaiseDataMemberChanged("Co45");
                }
            }
        }

        [DataMember(Name = "Co46", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.CO46")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.CO46]")]
        public System.Nullable<int> Co46
        {
            get
            {
                return this._Co46;
            }
            set
            {
                if ((this._Co46 != value))
                {
                    this.ValidateProperty("Co46", value);
                    this.RaiseDataMemberChanging("Co46");
                    this._Co46 = value;
                    this.RaiseDataMemberChanged("Co46");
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

        [DataMember(Name = "ValorCompraRateio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.VALOR_COMPRA_RATEIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_COMPRA_RATEIO]")]
        public System.Nullable<decimal> ValorCompraRateio
        {
            get
            {
                return this._ValorCompraRateio;
            }
            set
            {
                if ((this._ValorCompraRateio != value))
                {
                    this.ValidateProperty("ValorCompraRateio", value);
                    this.RaiseDataMemberChanging("ValorCompraRateio");
                    this._ValorCompraRateio = value;
                    this.RaiseDataMemberChanged("ValorCompraRateio");
                }
            }
        }

        [DataMember(Name = "ValorEntregar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.VALOR_ENTREGAR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_ENTREGAR]")]
        public System.Nullable<decimal> ValorEntregar
        {
            get
            {
                return this._ValorEntregar;
            }
            set
            {
                if ((this._ValorEntregar != value))
                {
                    this.ValidateProperty("ValorEntregar", value);
                    this.RaiseDataMemberChanging("ValorEntregar");
                    this._ValorEntregar = value;
                    this.RaiseDataMemberChanged("ValorEntregar");
                }
            }
        }

        [DataMember(Name = "ValorEntregue", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.VALOR_ENTREGUE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_ENTREGUE]")]
        public System.Nullable<decimal> ValorEntregue
        {
            get
            {
                return this._ValorEntregue;
            }
            set
            {
                if ((this._ValorEntregue != value))
                {
                    this.ValidateProperty("ValorEntregue", value);
                    this.RaiseDataMemberChanging("ValorEntregue");
                    this._ValorEntregue = value;
                    this.RaiseDataMemberChanged("ValorEntregue");
                }
            }
        }

        [DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COMPRAS_PRODUTO.VALOR_ORIGINAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[COMPRAS_PRODUTO.VALOR_ORIGINAL]")]
        public System.Nullable<decimal> ValorOriginal
        {
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                if ((this._ValorOriginal != value))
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
