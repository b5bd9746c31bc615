using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// LojaCompraProduto's columns that its queries and saving use and no slice declares as properties (LOJA_COMPRA_PRODUTO).
    /// </summary>
    public partial class LojaCompraProduto
    {
        [DataMember(Name = "Ce19", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE19")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE19]")]
        public System.Nullable<int> Ce19
        {
            get
            {
                return this._Ce19;
            }
            set
            {
                if ((this._Ce19 != value))
                {
                    this.ValidateProperty("Ce19", value);
                    this.RaiseDataMemberChanging("Ce19");
                    this._Ce19 = value;
                    this.RaiseDataMemberChanged("Ce19");
                }
            }
        }

        [DataMember(Name = "Ce2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE2")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE2]")]
        public System.Nullable<int> Ce2
        {
            get
            {
                return this._Ce2;
            }
            set
            {
                if ((this._Ce2 != value))
                {
                    this.ValidateProperty("Ce2", value);
                    this.RaiseDataMemberChanging("Ce2");
                    this._Ce2 = value;
                    this.RaiseDataMemberChanged("Ce2");
                }
            }
        }

        [DataMember(Name = "Ce20", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE20")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE20]")]
        public System.Nullable<int> Ce20
        {
            get
            {
                return this._Ce20;
            }
            set
            {
                if ((this._Ce20 != value))
                {
                    this.ValidateProperty("Ce20", value);
                    this.RaiseDataMemberChanging("Ce20");
                    this._Ce20 = value;
                    this.RaiseDataMemberChanged("Ce20");
                }
            }
        }

        [DataMember(Name = "Ce21", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE21")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE21]")]
        public System.Nullable<int> Ce21
        {
            get
            {
                return this._Ce21;
            }
            set
            {
                if ((this._Ce21 != value))
                {
                    this.ValidateProperty("Ce21", value);
                    this.RaiseDataMemberChanging("Ce21");
                    this._Ce21 = value;
                    this.RaiseDataMemberChanged("Ce21");
                }
            }
        }

        [DataMember(Name = "Ce22", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE22")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE22]")]
        public System.Nullable<int> Ce22
        {
            get
            {
                return this._Ce22;
            }
            set
            {
                if ((this._Ce22 != value))
                {
                    this.ValidateProperty("Ce22", value);
                    this.RaiseDataMemberChanging("Ce22");
                    this._Ce22 = value;
                    this.RaiseDataMemberChanged("Ce22");
                }
            }
        }

        [DataMember(Name = "Ce23", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE23")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE23]")]
        public System.Nullable<int> Ce23
        {
            get
            {
                return this._Ce23;
            }
            set
            {
                if ((this._Ce23 != value))
                {
                    this.ValidateProperty("Ce23", value);
                    this.RaiseDataMemberChanging("Ce23");
                    this._Ce23 = value;
                    this.RaiseDataMemberChanged("Ce23");
                }
            }
        }

        [DataMember(Name = "Ce24", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE24")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE24]")]
        public System.Nullable<int> Ce24
        {
            get
            {
                return this._Ce24;
            }
            set
            {
                if ((this._Ce24 != value))
                {
                    this.ValidateProperty("Ce24", value);
                    this.RaiseDataMemberChanging("Ce24");
                    this._Ce24 = value;
                    this.RaiseDataMemberChanged("Ce24");
                }
            }
        }

        [DataMember(Name = "Ce25", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE25")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE25]")]
        public System.Nullable<int> Ce25
        {
            get
            {
                return this._Ce25;
            }
            set
            {
                if ((this._Ce25 != value))
                {
                    this.ValidateProperty("Ce25", value);
                    this.RaiseDataMemberChanging("Ce25");
                    this._Ce25 = value;
                    this.RaiseDataMemberChanged("Ce25");
                }
            }
        }

        [DataMember(Name = "Ce26", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE26")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE26]")]
        public System.Nullable<int> Ce26
        {
            get
            {
                return this._Ce26;
            }
            set
            {
                if ((this._Ce26 != value))
                {
                    this.ValidateProperty("Ce26", value);
                    this.RaiseDataMemberChanging("Ce26");
                    this._Ce26 = value;
                    this.RaiseDataMemberChanged("Ce26");
                }
            }
        }

        [DataMember(Name = "Ce27", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE27")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE27]")]
        public System.Nullable<int> Ce27
        {
            get
            {
                return this._Ce27;
            }
            set
            {
                if ((this._Ce27 != value))
                {
                    this.ValidateProperty("Ce27", value);
                    this.RaiseDataMemberChanging("Ce27");
                    this._Ce27 = value;
                    this.RaiseDataMemberChanged("Ce27");
                }
            }
        }

        [DataMember(Name = "Ce28", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE28")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE28]")]
        public System.Nullable<int> Ce28
        {
            get
            {
                return this._Ce28;
            }
            set
            {
                if ((this._Ce28 != value))
                {
                    this.ValidateProperty("Ce28", value);
                    this.RaiseDataMemberChanging("Ce28");
                    this._Ce28 = value;
                    this.RaiseDataMemberChanged("Ce28");
                }
            }
        }

        [DataMember(Name = "Ce29", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE29")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE29]")]
        public System.Nullable<int> Ce29
        {
            get
            {
                return this._Ce29;
            }
            set
            {
                if ((this._Ce29 != value))
                {
                    this.ValidateProperty("Ce29", value);
                    this.RaiseDataMemberChanging("Ce29");
                    this._Ce29 = value;
                    this.RaiseDataMemberChanged("Ce29");
                }
            }
        }

        [DataMember(Name = "Ce3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE3")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE3]")]
        public System.Nullable<int> Ce3
        {
            get
            {
                return this._Ce3;
            }
            set
            {
                if ((this._Ce3 != value))
                {
                    this.ValidateProperty("Ce3", value);
                    this.RaiseDataMemberChanging("Ce3");
                    this._Ce3 = value;
                    this.RaiseDataMemberChanged("Ce3");
                }
            }
        }

        [DataMember(Name = "Ce30", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE30")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE30]")]
        public System.Nullable<int> Ce30
        {
            get
            {
                return this._Ce30;
            }
            set
            {
                if ((this._Ce30 != value))
                {
                    this.ValidateProperty("Ce30", value);
                    this.RaiseDataMemberChanging("Ce30");
                    this._Ce30 = value;
                    this.RaiseDataMemberChanged("Ce30");
                }
            }
        }

        [DataMember(Name = "Ce31", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE31")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE31]")]
        public System.Nullable<int> Ce31
        {
            get
            {
                return this._Ce31;
            }
            set
            {
                if ((this._Ce31 != value))
                {
                    this.ValidateProperty("Ce31", value);
                    this.RaiseDataMemberChanging("Ce31");
                    this._Ce31 = value;
                    this.RaiseDataMemberChanged("Ce31");
                }
            }
        }

        [DataMember(Name = "Ce32", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE32")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE32]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE33")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE33]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE34")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE34]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE35")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE35]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE36")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE36]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE37")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE37]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE38")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE38]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE39")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE39]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE4")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE4]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE40")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE40]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE41")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE41]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE42")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE42]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE43")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE43]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE44")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE44]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE45")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE45]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE46")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE46]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE47")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE47]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE48")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE48]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CE5")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CE5]")]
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

        [DataMember(Name = "Co21", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO21")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO21]")]
        public System.Nullable<int> Co21
        {
            get
            {
                return this._Co21;
            }
            set
            {
                if ((this._Co21 != value))
                {
                    this.ValidateProperty("Co21", value);
                    this.RaiseDataMemberChanging("Co21");
                    this._Co21 = value;
                    this.RaiseDataMemberChanged("Co21");
                }
            }
        }

        [DataMember(Name = "Co22", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO22")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO22]")]
        public System.Nullable<int> Co22
        {
            get
            {
                return this._Co22;
            }
            set
            {
                if ((this._Co22 != value))
                {
                    this.ValidateProperty("Co22", value);
                    this.RaiseDataMemberChanging("Co22");
                    this._Co22 = value;
                    this.RaiseDataMemberChanged("Co22");
                }
            }
        }

        [DataMember(Name = "Co23", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO23")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO23]")]
        public System.Nullable<int> Co23
        {
            get
            {
                return this._Co23;
            }
            set
            {
                if ((this._Co23 != value))
                {
                    this.ValidateProperty("Co23", value);
                    this.RaiseDataMemberChanging("Co23");
                    this._Co23 = value;
                    this.RaiseDataMemberChanged("Co23");
                }
            }
        }

        [DataMember(Name = "Co24", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO24")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO24]")]
        public System.Nullable<int> Co24
        {
            get
            {
                return this._Co24;
            }
            set
            {
                if ((this._Co24 != value))
                {
                    this.ValidateProperty("Co24", value);
                    this.RaiseDataMemberChanging("Co24");
                    this._Co24 = value;
                    this.RaiseDataMemberChanged("Co24");
                }
            }
        }

        [DataMember(Name = "Co25", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO25")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO25]")]
        public System.Nullable<int> Co25
        {
            get
            {
                return this._Co25;
            }
            set
            {
                if ((this._Co25 != value))
                {
                    this.ValidateProperty("Co25", value);
                    this.RaiseDataMemberChanging("Co25");
                    this._Co25 = value;
                    this.RaiseDataMemberChanged("Co25");
                }
            }
        }

        [DataMember(Name = "Co26", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO26")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO26]")]
        public System.Nullable<int> Co26
        {
            get
            {
                return this._Co26;
            }
            set
            {
                if ((this._Co26 != value))
                {
                    this.ValidateProperty("Co26", value);
                    this.RaiseDataMemberChanging("Co26");
                    this._Co26 = value;
                    this.RaiseDataMemberChanged("Co26");
                }
            }
        }

        [DataMember(Name = "Co27", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO27")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO27]")]
        public System.Nullable<int> Co27
        {
            get
            {
                return this._Co27;
            }
            set
            {
                if ((this._Co27 != value))
                {
                    this.ValidateProperty("Co27", value);
                    this.RaiseDataMemberChanging("Co27");
                    this._Co27 = value;
                    this.RaiseDataMemberChanged("Co27");
                }
            }
        }

        [DataMember(Name = "Co28", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO28")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO28]")]
        public System.Nullable<int> Co28
        {
            get
            {
                return this._Co28;
            }
            set
            {
                if ((this._Co28 != value))
                {
                    this.ValidateProperty("Co28", value);
                    this.RaiseDataMemberChanging("Co28");
                    this._Co28 = value;
                    this.RaiseDataMemberChanged("Co28");
                }
            }
        }

        [DataMember(Name = "Co29", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO29")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO29]")]
        public System.Nullable<int> Co29
        {
            get
            {
                return this._Co29;
            }
            set
            {
                if ((this._Co29 != value))
                {
                    this.ValidateProperty("Co29", value);
                    this.RaiseDataMemberChanging("Co29");
                    this._Co29 = value;
                    this.RaiseDataMemberChanged("Co29");
                }
            }
        }

        [DataMember(Name = "Co3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO3")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO3]")]
        public System.Nullable<int> Co3
        {
            get
            {
                return this._Co3;
            }
            set
            {
                if ((this._Co3 != value))
                {
                    this.ValidateProperty("Co3", value);
                    this.RaiseDataMemberChanging("Co3");
                    this._Co3 = value;
                    this.RaiseDataMemberChanged("Co3");
                }
            }
        }

        [DataMember(Name = "Co30", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO30")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO30]")]
        public System.Nullable<int> Co30
        {
            get
            {
                return this._Co30;
            }
            set
            {
                if ((this._Co30 != value))
                {
                    this.ValidateProperty("Co30", value);
                    this.RaiseDataMemberChanging("Co30");
                    this._Co30 = value;
                    this.RaiseDataMemberChanged("Co30");
                }
            }
        }

        [DataMember(Name = "Co31", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO31")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO31]")]
        public System.Nullable<int> Co31
        {
            get
            {
                return this._Co31;
            }
            set
            {
                if ((this._Co31 != value))
                {
                    this.ValidateProperty("Co31", value);
                    this.RaiseDataMemberChanging("Co31");
                    this._Co31 = value;
                    this.RaiseDataMemberChanged("Co31");
                }
            }
        }

        [DataMember(Name = "Co32", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO32")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO32]")]
        public System.Nullable<int> Co32
        {
            get
            {
                return this._Co32;
            }
            set
            {
                if ((this._Co32 != value))
                {
                    this.ValidateProperty("Co32", value);
                    this.RaiseDataMemberChanging("Co32");
                    this._Co32 = value;
                    this.RaiseDataMemberChanged("Co32");
                }
            }
        }

        [DataMember(Name = "Co33", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO33")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO33]")]
        public System.Nullable<int> Co33
        {
            get
            {
                return this._Co33;
            }
            set
            {
                if ((this._Co33 != value))
                {
                    this.ValidateProperty("Co33", value);
                    this.RaiseDataMemberChanging("Co33");
                    this._Co33 = value;
                    this.RaiseDataMemberChanged("Co33");
                }
            }
        }

        [DataMember(Name = "Co34", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO34")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO34]")]
        public System.Nullable<int> Co34
        {
            get
            {
                return this._Co34;
            }
            set
            {
                if ((this._Co34 != value))
                {
                    this.ValidateProperty("Co34", value);
                    this.RaiseDataMemberChanging("Co34");
                    this._Co34 = value;
                    this.RaiseDataMemberChanged("Co34");
                }
            }
        }

        [DataMember(Name = "Co35", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO35")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO35]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO36")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO36]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO37")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO37]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO38")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO38]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO39")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO39]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO4")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO4]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO40")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO40]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO41")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO41]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO42")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO42]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO43")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO43]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO44")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO44]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO45")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO45]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO46")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO46]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO47")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO47]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO48")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO48]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO5")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO5]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO6")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO6]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO7")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO7]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA_PRODUTO.CO8")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA_PRODUTO.CO8]")]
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
    }
}
