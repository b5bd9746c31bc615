using System;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito {
    
    
    /// <summary>
    /// There are no comments for LojaTransitoProduto in the schema.
    /// </summary>
    /// <remarks>
    /// All property names and type names have to match those specified in the model.
    /// Failing to do so will cause a mismatch with the database or the client proxy.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LojaTransitoProduto")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_TRANSITO_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_TRANSITO_PRODUTO];EdmParentEntityName[LOJA_TRANSITO];IsIQueryable[true]")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_TRANSITO_PRODUTO.COR_PRODUTO,LOJA_TRANSITO_PRODUTO.FILIAL,LOJA_TRANSITO_PRODUTO.PRODUTO," +
        "LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial" +
        " == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  " +
        "String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String" +
        ".Empty;")]
    [global::System.Serializable()]
    public class LojaTransitoProduto : global::Beltaro.Data.Entity
    {
        #region Members
        
        private string _CorProduto;
        
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        private System.Nullable<decimal> _En1;
        
        private System.Nullable<int> _En10;
        
        private System.Nullable<int> _En11;
        
        private System.Nullable<int> _En12;
        
        private System.Nullable<int> _En13;
        
        private System.Nullable<int> _En14;
        
        private System.Nullable<int> _En15;
        
        private System.Nullable<int> _En16;
        
        private System.Nullable<int> _En17;
        
        private System.Nullable<int> _En18;
        
        private System.Nullable<int> _En19;
        
        private System.Nullable<int> _En2;
        
        private System.Nullable<int> _En20;
        
        private System.Nullable<int> _En21;
        
        private System.Nullable<int> _En22;
        
        private System.Nullable<int> _En23;
        
        private System.Nullable<int> _En24;
        
        private System.Nullable<int> _En25;
        
        private System.Nullable<int> _En26;
        
        private System.Nullable<int> _En27;
        
        private System.Nullable<int> _En28;
        
        private System.Nullable<int> _En29;
        
        private System.Nullable<int> _En3;
        
        private System.Nullable<int> _En30;
        
        private System.Nullable<int> _En31;
        
        private System.Nullable<int> _En32;
        
        private System.Nullable<int> _En33;
        
        private System.Nullable<int> _En34;
        
        private System.Nullable<int> _En35;
        
        private System.Nullable<int> _En36;
        
        private System.Nullable<int> _En37;
        
        private System.Nullable<int> _En38;
        
        private System.Nullable<int> _En39;
        
        private System.Nullable<int> _En4;
        
        private System.Nullable<int> _En40;
        
        private System.Nullable<int> _En41;
        
        private System.Nullable<int> _En42;
        
        private System.Nullable<int> _En43;
        
        private System.Nullable<int> _En44;
        
        private System.Nullable<int> _En45;
        
        private System.Nullable<int> _En46;
        
        private System.Nullable<int> _En47;
        
        private System.Nullable<int> _En48;
        
        private System.Nullable<int> _En5;
        
        private System.Nullable<int> _En6;
        
        private System.Nullable<int> _En7;
        
        private System.Nullable<int> _En8;
        
        private System.Nullable<int> _En9;
        
        private System.Nullable<System.DateTime> _EntregaPedido;
        
        private string _Filial;
        
        private string _PedidoCompra;
        
        private System.Nullable<decimal> _Preco1;
        
        private System.Nullable<decimal> _Preco2;
        
        private System.Nullable<decimal> _Preco3;
        
        private System.Nullable<decimal> _Preco4;
        
        private string _Produto;
        
        private System.Nullable<decimal> _QtdeSaida;
        
        private string _RomaneioProduto;
        
        private System.Nullable<decimal> _Valor;
        
        private LojaTransito _LojaTransito;
        #endregion
        
        /// <summary>
        /// There are no comments for CorProduto in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute("RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.COR_PRODUTO")]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LOJA_TRANSITO_PRODUTO.COR_PRODUTO]")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string CorProduto
        {
            get
            {
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = String.Empty;
                }
                return _CorProduto;
            }
            set
            {
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        
        /// <summary>
        /// There are no comments for DataParaTransferencia in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if ((_DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN1")]
        
        /// <summary>
        /// There are no comments for En1 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En1", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En1", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.EN1]")]
        public System.Nullable<decimal> En1
        {
            get
            {
                return _En1;
            }
            set
            {
                if ((_En1 != value))
                {
                    ValidateProperty("En1", value);
                    RaiseDataMemberChanging("En1");
                    _En1 = value;
                    RaiseDataMemberChanged("En1");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN10")]
        
        /// <summary>
        /// There are no comments for En10 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En10", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En10", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN10]")]
        public System.Nullable<int> En10
        {
            get
            {
                return _En10;
            }
            set
            {
                if ((_En10 != value))
                {
                    ValidateProperty("En10", value);
                    RaiseDataMemberChanging("En10");
                    _En10 = value;
                    RaiseDataMemberChanged("En10");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN11")]
        
        /// <summary>
        /// There are no comments for En11 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En11", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En11", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN11]")]
        public System.Nullable<int> En11
        {
            get
            {
                return _En11;
            }
            set
            {
                if ((_En11 != value))
                {
                    ValidateProperty("En11", value);
                    RaiseDataMemberChanging("En11");
                    _En11 = value;
                    RaiseDataMemberChanged("En11");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN12")]
        
        /// <summary>
        /// There are no comments for En12 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En12", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En12", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN12]")]
        public System.Nullable<int> En12
        {
            get
            {
                return _En12;
            }
            set
            {
                if ((_En12 != value))
                {
                    ValidateProperty("En12", value);
                    RaiseDataMemberChanging("En12");
                    _En12 = value;
                    RaiseDataMemberChanged("En12");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN13")]
        
        /// <summary>
        /// There are no comments for En13 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En13", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En13", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN13]")]
        public System.Nullable<int> En13
        {
            get
            {
                return _En13;
            }
            set
            {
                if ((_En13 != value))
                {
                    ValidateProperty("En13", value);
                    RaiseDataMemberChanging("En13");
                    _En13 = value;
                    RaiseDataMemberChanged("En13");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN14")]
        
        /// <summary>
        /// There are no comments for En14 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En14", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En14", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN14]")]
        public System.Nullable<int> En14
        {
            get
            {
                return _En14;
            }
            set
            {
                if ((_En14 != value))
                {
                    ValidateProperty("En14", value);
                    RaiseDataMemberChanging("En14");
                    _En14 = value;
                    RaiseDataMemberChanged("En14");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN15")]
        
        /// <summary>
        /// There are no comments for En15 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En15", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En15", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN15]")]
        public System.Nullable<int> En15
        {
            get
            {
                return _En15;
            }
            set
            {
                if ((_En15 != value))
                {
                    ValidateProperty("En15", value);
                    RaiseDataMemberChanging("En15");
                    _En15 = value;
                    RaiseDataMemberChanged("En15");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN16")]
        
        /// <summary>
        /// There are no comments for En16 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En16", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En16", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN16]")]
        public System.Nullable<int> En16
        {
            get
            {
                return _En16;
            }
            set
            {
                if ((_En16 != value))
                {
                    ValidateProperty("En16", value);
                    RaiseDataMemberChanging("En16");
                    _En16 = value;
                    RaiseDataMemberChanged("En16");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN17")]
        
        /// <summary>
        /// There are no comments for En17 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En17", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En17", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN17]")]
        public System.Nullable<int> En17
        {
            get
            {
                return _En17;
            }
            set
            {
                if ((_En17 != value))
                {
                    ValidateProperty("En17", value);
                    RaiseDataMemberChanging("En17");
                    _En17 = value;
                    RaiseDataMemberChanged("En17");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN18")]
        
        /// <summary>
        /// There are no comments for En18 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En18", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En18", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN18]")]
        public System.Nullable<int> En18
        {
            get
            {
                return _En18;
            }
            set
            {
                if ((_En18 != value))
                {
                    ValidateProperty("En18", value);
                    RaiseDataMemberChanging("En18");
                    _En18 = value;
                    RaiseDataMemberChanged("En18");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN19")]
        
        /// <summary>
        /// There are no comments for En19 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En19", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En19", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN19]")]
        public System.Nullable<int> En19
        {
            get
            {
                return _En19;
            }
            set
            {
                if ((_En19 != value))
                {
                    ValidateProperty("En19", value);
                    RaiseDataMemberChanging("En19");
                    _En19 = value;
                    RaiseDataMemberChanged("En19");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN2")]
        
        /// <summary>
        /// There are no comments for En2 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En2", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En2", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN2]")]
        public System.Nullable<int> En2
        {
            get
            {
                return _En2;
            }
            set
            {
                if ((_En2 != value))
                {
                    ValidateProperty("En2", value);
                    RaiseDataMemberChanging("En2");
                    _En2 = value;
                    RaiseDataMemberChanged("En2");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN20")]
        
        /// <summary>
        /// There are no comments for En20 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En20", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En20", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN20]")]
        public System.Nullable<int> En20
        {
            get
            {
                return _En20;
            }
            set
            {
                if ((_En20 != value))
                {
                    ValidateProperty("En20", value);
                    RaiseDataMemberChanging("En20");
                    _En20 = value;
                    RaiseDataMemberChanged("En20");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN21")]
        
        /// <summary>
        /// There are no comments for En21 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En21", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En21", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN21]")]
        public System.Nullable<int> En21
        {
            get
            {
                return _En21;
            }
            set
            {
                if ((_En21 != value))
                {
                    ValidateProperty("En21", value);
                    RaiseDataMemberChanging("En21");
                    _En21 = value;
                    RaiseDataMemberChanged("En21");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN22")]
        
        /// <summary>
        /// There are no comments for En22 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En22", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En22", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN22]")]
        public System.Nullable<int> En22
        {
            get
            {
                return _En22;
            }
            set
            {
                if ((_En22 != value))
                {
                    ValidateProperty("En22", value);
                    RaiseDataMemberChanging("En22");
                    _En22 = value;
                    RaiseDataMemberChanged("En22");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN23")]
        
        /// <summary>
        /// There are no comments for En23 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En23", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En23", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN23]")]
        public System.Nullable<int> En23
        {
            get
            {
                return _En23;
            }
            set
            {
                if ((_En23 != value))
                {
                    ValidateProperty("En23", value);
                    RaiseDataMemberChanging("En23");
                    _En23 = value;
                    RaiseDataMemberChanged("En23");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN24")]
        
        /// <summary>
        /// There are no comments for En24 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En24", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En24", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN24]")]
        public System.Nullable<int> En24
        {
            get
            {
                return _En24;
            }
            set
            {
                if ((_En24 != value))
                {
                    ValidateProperty("En24", value);
                    RaiseDataMemberChanging("En24");
                    _En24 = value;
                    RaiseDataMemberChanged("En24");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN25")]
        
        /// <summary>
        /// There are no comments for En25 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En25", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En25", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN25]")]
        public System.Nullable<int> En25
        {
            get
            {
                return _En25;
            }
            set
            {
                if ((_En25 != value))
                {
                    ValidateProperty("En25", value);
                    RaiseDataMemberChanging("En25");
                    _En25 = value;
                    RaiseDataMemberChanged("En25");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN26")]
        
        /// <summary>
        /// There are no comments for En26 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En26", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En26", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN26]")]
        public System.Nullable<int> En26
        {
            get
            {
                return _En26;
            }
            set
            {
                if ((_En26 != value))
                {
                    ValidateProperty("En26", value);
                    RaiseDataMemberChanging("En26");
                    _En26 = value;
                    RaiseDataMemberChanged("En26");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN27")]
        
        /// <summary>
        /// There are no comments for En27 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En27", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En27", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN27]")]
        public System.Nullable<int> En27
        {
            get
            {
                return _En27;
            }
            set
            {
                if ((_En27 != value))
                {
                    ValidateProperty("En27", value);
                    RaiseDataMemberChanging("En27");
                    _En27 = value;
                    RaiseDataMemberChanged("En27");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN28")]
        
        /// <summary>
        /// There are no comments for En28 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En28", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En28", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN28]")]
        public System.Nullable<int> En28
        {
            get
            {
                return _En28;
            }
            set
            {
                if ((_En28 != value))
                {
                    ValidateProperty("En28", value);
                    RaiseDataMemberChanging("En28");
                    _En28 = value;
                    RaiseDataMemberChanged("En28");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN29")]
        
        /// <summary>
        /// There are no comments for En29 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En29", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En29", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN29]")]
        public System.Nullable<int> En29
        {
            get
            {
                return _En29;
            }
            set
            {
                if ((_En29 != value))
                {
                    ValidateProperty("En29", value);
                    RaiseDataMemberChanging("En29");
                    _En29 = value;
                    RaiseDataMemberChanged("En29");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN3")]
        
        /// <summary>
        /// There are no comments for En3 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En3", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En3", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN3]")]
        public System.Nullable<int> En3
        {
            get
            {
                return _En3;
            }
            set
            {
                if ((_En3 != value))
                {
                    ValidateProperty("En3", value);
                    RaiseDataMemberChanging("En3");
                    _En3 = value;
                    RaiseDataMemberChanged("En3");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN30")]
        
        /// <summary>
        /// There are no comments for En30 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En30", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En30", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN30]")]
        public System.Nullable<int> En30
        {
            get
            {
                return _En30;
            }
            set
            {
                if ((_En30 != value))
                {
                    ValidateProperty("En30", value);
                    RaiseDataMemberChanging("En30");
                    _En30 = value;
                    RaiseDataMemberChanged("En30");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN31")]
        
        /// <summary>
        /// There are no comments for En31 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En31", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En31", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN31]")]
        public System.Nullable<int> En31
        {
            get
            {
                return _En31;
            }
            set
            {
                if ((_En31 != value))
                {
                    ValidateProperty("En31", value);
                    RaiseDataMemberChanging("En31");
                    _En31 = value;
                    RaiseDataMemberChanged("En31");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN32")]
        
        /// <summary>
        /// There are no comments for En32 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En32", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En32", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN32]")]
        public System.Nullable<int> En32
        {
            get
            {
                return _En32;
            }
            set
            {
                if ((_En32 != value))
                {
                    ValidateProperty("En32", value);
                    RaiseDataMemberChanging("En32");
                    _En32 = value;
                    RaiseDataMemberChanged("En32");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN33")]
        
        /// <summary>
        /// There are no comments for En33 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En33", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En33", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN33]")]
        public System.Nullable<int> En33
        {
            get
            {
                return _En33;
            }
            set
            {
                if ((_En33 != value))
                {
                    ValidateProperty("En33", value);
                    RaiseDataMemberChanging("En33");
                    _En33 = value;
                    RaiseDataMemberChanged("En33");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN34")]
        
        /// <summary>
        /// There are no comments for En34 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En34", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En34", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN34]")]
        public System.Nullable<int> En34
        {
            get
            {
                return _En34;
            }
            set
            {
                if ((_En34 != value))
                {
                    ValidateProperty("En34", value);
                    RaiseDataMemberChanging("En34");
                    _En34 = value;
                    RaiseDataMemberChanged("En34");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN35")]
        
        /// <summary>
        /// There are no comments for En35 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En35", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En35", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN35]")]
        public System.Nullable<int> En35
        {
            get
            {
                return _En35;
            }
            set
            {
                if ((_En35 != value))
                {
                    ValidateProperty("En35", value);
                    RaiseDataMemberChanging("En35");
                    _En35 = value;
                    RaiseDataMemberChanged("En35");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN36")]
        
        /// <summary>
        /// There are no comments for En36 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En36", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En36", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN36]")]
        public System.Nullable<int> En36
        {
            get
            {
                return _En36;
            }
            set
            {
                if ((_En36 != value))
                {
                    ValidateProperty("En36", value);
                    RaiseDataMemberChanging("En36");
                    _En36 = value;
                    RaiseDataMemberChanged("En36");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN37")]
        
        /// <summary>
        /// There are no comments for En37 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En37", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En37", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN37]")]
        public System.Nullable<int> En37
        {
            get
            {
                return _En37;
            }
            set
            {
                if ((_En37 != value))
                {
                    ValidateProperty("En37", value);
                    RaiseDataMemberChanging("En37");
                    _En37 = value;
                    RaiseDataMemberChanged("En37");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN38")]
        
        /// <summary>
        /// There are no comments for En38 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En38", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En38", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN38]")]
        public System.Nullable<int> En38
        {
            get
            {
                return _En38;
            }
            set
            {
                if ((_En38 != value))
                {
                    ValidateProperty("En38", value);
                    RaiseDataMemberChanging("En38");
                    _En38 = value;
                    RaiseDataMemberChanged("En38");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN39")]
        
        /// <summary>
        /// There are no comments for En39 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En39", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En39", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN39]")]
        public System.Nullable<int> En39
        {
            get
            {
                return _En39;
            }
            set
            {
                if ((_En39 != value))
                {
                    ValidateProperty("En39", value);
                    RaiseDataMemberChanging("En39");
                    _En39 = value;
                    RaiseDataMemberChanged("En39");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN4")]
        
        /// <summary>
        /// There are no comments for En4 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En4", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En4", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN4]")]
        public System.Nullable<int> En4
        {
            get
            {
                return _En4;
            }
            set
            {
                if ((_En4 != value))
                {
                    ValidateProperty("En4", value);
                    RaiseDataMemberChanging("En4");
                    _En4 = value;
                    RaiseDataMemberChanged("En4");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN40")]
        
        /// <summary>
        /// There are no comments for En40 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En40", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En40", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN40]")]
        public System.Nullable<int> En40
        {
            get
            {
                return _En40;
            }
            set
            {
                if ((_En40 != value))
                {
                    ValidateProperty("En40", value);
                    RaiseDataMemberChanging("En40");
                    _En40 = value;
                    RaiseDataMemberChanged("En40");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN41")]
        
        /// <summary>
        /// There are no comments for En41 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En41", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En41", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN41]")]
        public System.Nullable<int> En41
        {
            get
            {
                return _En41;
            }
            set
            {
                if ((_En41 != value))
                {
                    ValidateProperty("En41", value);
                    RaiseDataMemberChanging("En41");
                    _En41 = value;
                    RaiseDataMemberChanged("En41");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN42")]
        
        /// <summary>
        /// There are no comments for En42 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En42", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En42", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN42]")]
        public System.Nullable<int> En42
        {
            get
            {
                return _En42;
            }
            set
            {
                if ((_En42 != value))
                {
                    ValidateProperty("En42", value);
                    RaiseDataMemberChanging("En42");
                    _En42 = value;
                    RaiseDataMemberChanged("En42");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN43")]
        
        /// <summary>
        /// There are no comments for En43 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En43", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En43", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN43]")]
        public System.Nullable<int> En43
        {
            get
            {
                return _En43;
            }
            set
            {
                if ((_En43 != value))
                {
                    ValidateProperty("En43", value);
                    RaiseDataMemberChanging("En43");
                    _En43 = value;
                    RaiseDataMemberChanged("En43");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN44")]
        
        /// <summary>
        /// There are no comments for En44 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En44", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En44", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN44]")]
        public System.Nullable<int> En44
        {
            get
            {
                return _En44;
            }
            set
            {
                if ((_En44 != value))
                {
                    ValidateProperty("En44", value);
                    RaiseDataMemberChanging("En44");
                    _En44 = value;
                    RaiseDataMemberChanged("En44");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN45")]
        
        /// <summary>
        /// There are no comments for En45 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En45", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En45", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN45]")]
        public System.Nullable<int> En45
        {
            get
            {
                return _En45;
            }
            set
            {
                if ((_En45 != value))
                {
                    ValidateProperty("En45", value);
                    RaiseDataMemberChanging("En45");
                    _En45 = value;
                    RaiseDataMemberChanged("En45");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN46")]
        
        /// <summary>
        /// There are no comments for En46 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En46", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En46", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN46]")]
        public System.Nullable<int> En46
        {
            get
            {
                return _En46;
            }
            set
            {
                if ((_En46 != value))
                {
                    ValidateProperty("En46", value);
                    RaiseDataMemberChanging("En46");
                    _En46 = value;
                    RaiseDataMemberChanged("En46");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN47")]
        
        /// <summary>
        /// There are no comments for En47 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En47", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En47", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN47]")]
        public System.Nullable<int> En47
        {
            get
            {
                return _En47;
            }
            set
            {
                if ((_En47 != value))
                {
                    ValidateProperty("En47", value);
                    RaiseDataMemberChanging("En47");
                    _En47 = value;
                    RaiseDataMemberChanged("En47");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN48")]
        
        /// <summary>
        /// There are no comments for En48 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En48", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En48", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN48]")]
        public System.Nullable<int> En48
        {
            get
            {
                return _En48;
            }
            set
            {
                if ((_En48 != value))
                {
                    ValidateProperty("En48", value);
                    RaiseDataMemberChanging("En48");
                    _En48 = value;
                    RaiseDataMemberChanged("En48");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN5")]
        
        /// <summary>
        /// There are no comments for En5 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En5", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En5", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN5]")]
        public System.Nullable<int> En5
        {
            get
            {
                return _En5;
            }
            set
            {
                if ((_En5 != value))
                {
                    ValidateProperty("En5", value);
                    RaiseDataMemberChanging("En5");
                    _En5 = value;
                    RaiseDataMemberChanged("En5");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN6")]
        
        /// <summary>
        /// There are no comments for En6 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En6", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En6", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN6]")]
        public System.Nullable<int> En6
        {
            get
            {
                return _En6;
            }
            set
            {
                if ((_En6 != value))
                {
                    ValidateProperty("En6", value);
                    RaiseDataMemberChanging("En6");
                    _En6 = value;
                    RaiseDataMemberChanged("En6");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN7")]
        
        /// <summary>
        /// There are no comments for En7 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En7", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En7", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN7]")]
        public System.Nullable<int> En7
        {
            get
            {
                return _En7;
            }
            set
            {
                if ((_En7 != value))
                {
                    ValidateProperty("En7", value);
                    RaiseDataMemberChanging("En7");
                    _En7 = value;
                    RaiseDataMemberChanged("En7");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN8")]
        
        /// <summary>
        /// There are no comments for En8 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En8", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En8", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN8]")]
        public System.Nullable<int> En8
        {
            get
            {
                return _En8;
            }
            set
            {
                if ((_En8 != value))
                {
                    ValidateProperty("En8", value);
                    RaiseDataMemberChanging("En8");
                    _En8 = value;
                    RaiseDataMemberChanged("En8");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.EN9")]
        
        /// <summary>
        /// There are no comments for En9 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="En9", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="En9", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LOJA_TRANSITO_PRODUTO.EN9]")]
        public System.Nullable<int> En9
        {
            get
            {
                return _En9;
            }
            set
            {
                if ((_En9 != value))
                {
                    ValidateProperty("En9", value);
                    RaiseDataMemberChanging("En9");
                    _En9 = value;
                    RaiseDataMemberChanged("En9");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO")]
        
        /// <summary>
        /// There are no comments for EntregaPedido in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EntregaPedido", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrega Pedido", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
            "ectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.ENTREGA_PEDIDO]")]
        public System.Nullable<System.DateTime> EntregaPedido
        {
            get
            {
                return _EntregaPedido;
            }
            set
            {
                if ((_EntregaPedido != value))
                {
                    ValidateProperty("EntregaPedido", value);
                    RaiseDataMemberChanging("EntregaPedido");
                    _EntregaPedido = value;
                    RaiseDataMemberChanged("EntregaPedido");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.FILIAL")]
        
        /// <summary>
        /// There are no comments for Filial in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute("RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LOJA_TRANSITO_PRODUTO.FILIAL]")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string Filial
        {
            get
            {
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = String.Empty;
                }
                return _Filial;
            }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA")]
        
        /// <summary>
        /// There are no comments for PedidoCompra in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PedidoCompra", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido Compra", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(8)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
            ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
            "ctClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filte" +
            "rDataKey[LOJA_TRANSITO_PRODUTO.PEDIDO_COMPRA]")]
        public string PedidoCompra
        {
            get
            {
                return _PedidoCompra;
            }
            set
            {
                if ((_PedidoCompra != value))
                {
                    ValidateProperty("PedidoCompra", value);
                    RaiseDataMemberChanging("PedidoCompra");
                    _PedidoCompra = value;
                    RaiseDataMemberChanged("PedidoCompra");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.PRECO1")]
        
        /// <summary>
        /// There are no comments for Preco1 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco1", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco1", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO1]")]
        public System.Nullable<decimal> Preco1
        {
            get
            {
                return _Preco1;
            }
            set
            {
                if ((_Preco1 != value))
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.PRECO2")]
        
        /// <summary>
        /// There are no comments for Preco2 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco2", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco2", Description="", Order=55, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO2]")]
        public System.Nullable<decimal> Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                if ((_Preco2 != value))
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.PRECO3")]
        
        /// <summary>
        /// There are no comments for Preco3 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco3", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco3", Description="", Order=56, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO3]")]
        public System.Nullable<decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                if ((_Preco3 != value))
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.PRECO4")]
        
        /// <summary>
        /// There are no comments for Preco4 in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco4", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco4", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.PRECO4]")]
        public System.Nullable<decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                if ((_Preco4 != value))
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.PRODUTO")]
        
        /// <summary>
        /// There are no comments for Produto in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Produto", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute("RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(12)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LOJA_TRANSITO_PRODUTO.PRODUTO]")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string Produto
        {
            get
            {
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = String.Empty;
                }
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.QTDE_SAIDA")]
        
        /// <summary>
        /// There are no comments for QtdeSaida in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeSaida", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Saida", Description="", Order=59, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.QTDE_SAIDA]")]
        public System.Nullable<decimal> QtdeSaida
        {
            get
            {
                return _QtdeSaida;
            }
            set
            {
                if ((_QtdeSaida != value))
                {
                    ValidateProperty("QtdeSaida", value);
                    RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO")]
        
        /// <summary>
        /// There are no comments for RomaneioProduto in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Romaneio Produto", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute("RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(15)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
            "tClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Filter" +
            "DataKey[LOJA_TRANSITO_PRODUTO.ROMANEIO_PRODUTO]")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string RomaneioProduto
        {
            get
            {
                if (_RomaneioProduto.IsNullOrEmpty())
                {
                    _RomaneioProduto = String.Empty;
                }
                return _RomaneioProduto;
            }
            set
            {
                if (_RomaneioProduto != value)
                {
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
		[global::Beltaro.Tools.BeltaroPublicationField(false, "", "LOJA_TRANSITO_PRODUTO.VALOR")]
        
        /// <summary>
        /// There are no comments for Valor in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Valor", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N" +
            "2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[LOJA_TRANSITO_PRODUTO.VALOR]")]
        public System.Nullable<decimal> Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                if ((_Valor != value))
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
				
        /// <summary>
        /// There are no comments for LojaTransito in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LojaTransito", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaTransito_LojaTransitoProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=true)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public LojaTransito LojaTransito
        {
            get
            {
                return _LojaTransito;
            }
            set
            {
                if (_LojaTransito != value)
                {
                    _LojaTransito = value;
                    RaisePropertyChanged("LojaTransito");
                }
            }
        }
        
        /// <summary>
        /// Builds the mapping between the entity properties and the LOJA_TRANSITO_PRODUTO columns.
        /// </summary>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            var metaData = maps.FirstOrDefault(m => m.QualifiedEntitySetName == "POS9508.LOJA_TRANSITO_PRODUTO");
            if (metaData == null)
            {
                metaData = new global::Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.POS9508.EDM.LOJA_TRANSITO_PRODUTO),
                    QualifiedEntitySetName = "POS9508.LOJA_TRANSITO_PRODUTO"
                };
                maps.Add(metaData);
            }
            for (int i = 1; i <= 48; i++)
            {
                AddPropertyMap(metaData, "En" + i, "EN" + i, false);
            }
            AddPropertyMap(metaData, "Valor", "VALOR", false);
            AddPropertyMap(metaData, "Filial", "FILIAL", true);
            AddPropertyMap(metaData, "Preco1", "PRECO1", false);
            AddPropertyMap(metaData, "Preco2", "PRECO2", false);
            AddPropertyMap(metaData, "Preco3", "PRECO3", false);
            AddPropertyMap(metaData, "Preco4", "PRECO4", false);
            AddPropertyMap(metaData, "Produto", "PRODUTO", true);
            AddPropertyMap(metaData, "QtdeSaida", "QTDE_SAIDA", false);
            AddPropertyMap(metaData, "CorProduto", "COR_PRODUTO", true);
            AddPropertyMap(metaData, "PedidoCompra", "PEDIDO_COMPRA", false);
            AddPropertyMap(metaData, "EntregaPedido", "ENTREGA_PEDIDO", false);
            AddPropertyMap(metaData, "RomaneioProduto", "ROMANEIO_PRODUTO", true);
            AddPropertyMap(metaData, "DataParaTransferencia", "DATA_PARA_TRANSFERENCIA", false);
            return maps;
        }
        
        private static void AddPropertyMap(global::Beltaro.Data.EdmEntityMetaData metaData, string source, string target, bool isKey)
        {
            var map = new global::Beltaro.Data.EdmEntityPropertydMap
            {
                Source = source,
                Target = target,
                IsKey = isKey,
                IsFK = false,
                QualifiedEntitySetName = "POS9508.LOJA_TRANSITO_PRODUTO",
                RelationPropertyName = "LOJA_TRANSITO_PRODUTO"
            };
            if (isKey)
            {
                map.TargetKeyName = "";
            }
            metaData.PropertiesMap.Add(map);
        }
        
        public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #region Designer Rule Methods
        
        /// <summary>
        /// Returns the VisualStateRule for CorProduto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for DataParaTransferencia.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En1.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En1StateRule
        {
            get
            {
                return _En1StateRule;
            }
            set
            {
                if (_En1StateRule != value)
                {
                    _En1StateRule = value;
                    RaisePropertyChanged("En1StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En1StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En10.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En10StateRule
        {
            get
            {
                return _En10StateRule;
            }
            set
            {
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    RaisePropertyChanged("En10StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En10StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En11.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En11StateRule
        {
            get
            {
                return _En11StateRule;
            }
            set
            {
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    RaisePropertyChanged("En11StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En11StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En12.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En12StateRule
        {
            get
            {
                return _En12StateRule;
            }
            set
            {
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    RaisePropertyChanged("En12StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En12StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En13.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En13StateRule
        {
            get
            {
                return _En13StateRule;
            }
            set
            {
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    RaisePropertyChanged("En13StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En13StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En14.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En14StateRule
        {
            get
            {
                return _En14StateRule;
            }
            set
            {
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    RaisePropertyChanged("En14StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En14StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En15.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En15StateRule
        {
            get
            {
                return _En15StateRule;
            }
            set
            {
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    RaisePropertyChanged("En15StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En15StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En16.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En16StateRule
        {
            get
            {
                return _En16StateRule;
            }
            set
            {
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    RaisePropertyChanged("En16StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En16StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En17.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En17StateRule
        {
            get
            {
                return _En17StateRule;
            }
            set
            {
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    RaisePropertyChanged("En17StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En17StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En18.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En18StateRule
        {
            get
            {
                return _En18StateRule;
            }
            set
            {
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    RaisePropertyChanged("En18StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En18StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En19.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En19StateRule
        {
            get
            {
                return _En19StateRule;
            }
            set
            {
                if (_En19StateRule != value)
                {
                    _En19StateRule = value;
                    RaisePropertyChanged("En19StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En19StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En2.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En2StateRule
        {
            get
            {
                return _En2StateRule;
            }
            set
            {
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    RaisePropertyChanged("En2StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En2StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En20.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En20StateRule
        {
            get
            {
                return _En20StateRule;
            }
            set
            {
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    RaisePropertyChanged("En20StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En20StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En21.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En21StateRule
        {
            get
            {
                return _En21StateRule;
            }
            set
            {
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    RaisePropertyChanged("En21StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En21StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En22.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En22StateRule
        {
            get
            {
                return _En22StateRule;
            }
            set
            {
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    RaisePropertyChanged("En22StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En22StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En23.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En23StateRule
        {
            get
            {
                return _En23StateRule;
            }
            set
            {
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    RaisePropertyChanged("En23StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En23StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En24.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En24StateRule
        {
            get
            {
                return _En24StateRule;
            }
            set
            {
                if (_En24StateRule != value)
                {
                    _En24StateRule = value;
                    RaisePropertyChanged("En24StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En24StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En25.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En25StateRule
        {
            get
            {
                return _En25StateRule;
            }
            set
            {
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    RaisePropertyChanged("En25StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En25StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En26.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En26StateRule
        {
            get
            {
                return _En26StateRule;
            }
            set
            {
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    RaisePropertyChanged("En26StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En26StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En27.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En27StateRule
        {
            get
            {
                return _En27StateRule;
            }
            set
            {
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    RaisePropertyChanged("En27StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En27StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En28.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En28StateRule
        {
            get
            {
                return _En28StateRule;
            }
            set
            {
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    RaisePropertyChanged("En28StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En28StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En29.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En29StateRule
        {
            get
            {
                return _En29StateRule;
            }
            set
            {
                if (_En29StateRule != value)
                {
                    _En29StateRule = value;
                    RaisePropertyChanged("En29StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En29StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En3.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En3StateRule
        {
            get
            {
                return _En3StateRule;
            }
            set
            {
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    RaisePropertyChanged("En3StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En3StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En30.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En30StateRule
        {
            get
            {
                return _En30StateRule;
            }
            set
            {
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    RaisePropertyChanged("En30StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En30StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En31.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En31StateRule
        {
            get
            {
                return _En31StateRule;
            }
            set
            {
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    RaisePropertyChanged("En31StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En31StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En32.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En32StateRule
        {
            get
            {
                return _En32StateRule;
            }
            set
            {
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    RaisePropertyChanged("En32StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En32StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En33.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En33StateRule
        {
            get
            {
                return _En33StateRule;
            }
            set
            {
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    RaisePropertyChanged("En33StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En33StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En34.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En34StateRule
        {
            get
            {
                return _En34StateRule;
            }
            set
            {
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    RaisePropertyChanged("En34StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En34StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En35.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En35StateRule
        {
            get
            {
                return _En35StateRule;
            }
            set
            {
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    RaisePropertyChanged("En35StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En35StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En36.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En36StateRule
        {
            get
            {
                return _En36StateRule;
            }
            set
            {
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    RaisePropertyChanged("En36StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En36StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En37.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En37StateRule
        {
            get
            {
                return _En37StateRule;
            }
            set
            {
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    RaisePropertyChanged("En37StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En37StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En38.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En38StateRule
        {
            get
            {
                return _En38StateRule;
            }
            set
            {
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    RaisePropertyChanged("En38StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En38StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En39.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En39StateRule
        {
            get
            {
                return _En39StateRule;
            }
            set
            {
                if (_En39StateRule != value)
                {
                    _En39StateRule = value;
                    RaisePropertyChanged("En39StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En39StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En4.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En4StateRule
        {
            get
            {
                return _En4StateRule;
            }
            set
            {
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    RaisePropertyChanged("En4StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En4StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En40.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En40StateRule
        {
            get
            {
                return _En40StateRule;
            }
            set
            {
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    RaisePropertyChanged("En40StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En40StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En41.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En41StateRule
        {
            get
            {
                return _En41StateRule;
            }
            set
            {
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    RaisePropertyChanged("En41StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En41StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En42.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En42StateRule
        {
            get
            {
                return _En42StateRule;
            }
            set
            {
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    RaisePropertyChanged("En42StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En42StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En43.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En43StateRule
        {
            get
            {
                return _En43StateRule;
            }
            set
            {
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    RaisePropertyChanged("En43StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En43StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En44.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En44StateRule
        {
            get
            {
                return _En44StateRule;
            }
            set
            {
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    RaisePropertyChanged("En44StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En44StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En45.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En45StateRule
        {
            get
            {
                return _En45StateRule;
            }
            set
            {
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    RaisePropertyChanged("En45StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En45StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En46.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En46StateRule
        {
            get
            {
                return _En46StateRule;
            }
            set
            {
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    RaisePropertyChanged("En46StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En46StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En47.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En47StateRule
        {
            get
            {
                return _En47StateRule;
            }
            set
            {
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    RaisePropertyChanged("En47StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En47StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En48.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En48StateRule
        {
            get
            {
                return _En48StateRule;
            }
            set
            {
                if (_En48StateRule != value)
                {
                    _En48StateRule = value;
                    RaisePropertyChanged("En48StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En48StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En5.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En5StateRule
        {
            get
            {
                return _En5StateRule;
            }
            set
            {
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    RaisePropertyChanged("En5StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En5StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En6.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En6StateRule
        {
            get
            {
                return _En6StateRule;
            }
            set
            {
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    RaisePropertyChanged("En6StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En6StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En7.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En7StateRule
        {
            get
            {
                return _En7StateRule;
            }
            set
            {
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    RaisePropertyChanged("En7StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En7StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En8.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En8StateRule
        {
            get
            {
                return _En8StateRule;
            }
            set
            {
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    RaisePropertyChanged("En8StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En8StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for En9.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule En9StateRule
        {
            get
            {
                return _En9StateRule;
            }
            set
            {
                if (_En9StateRule != value)
                {
                    _En9StateRule = value;
                    RaisePropertyChanged("En9StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _En9StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for EntregaPedido.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule EntregaPedidoStateRule
        {
            get
            {
                return _EntregaPedidoStateRule;
            }
            set
            {
                if (_EntregaPedidoStateRule != value)
                {
                    _EntregaPedidoStateRule = value;
                    RaisePropertyChanged("EntregaPedidoStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _EntregaPedidoStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for Filial.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _FilialStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for PedidoCompra.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule PedidoCompraStateRule
        {
            get
            {
                return _PedidoCompraStateRule;
            }
            set
            {
                if (_PedidoCompraStateRule != value)
                {
                    _PedidoCompraStateRule = value;
                    RaisePropertyChanged("PedidoCompraStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _PedidoCompraStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for Preco1.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule Preco1StateRule
        {
            get
            {
                return _Preco1StateRule;
            }
            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _Preco1StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for Preco2.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule Preco2StateRule
        {
            get
            {
                return _Preco2StateRule;
            }
            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _Preco2StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for Preco3.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule Preco3StateRule
        {
            get
            {
                return _Preco3StateRule;
            }
            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _Preco3StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for Preco4.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule Preco4StateRule
        {
            get
            {
                return _Preco4StateRule;
            }
            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _Preco4StateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for Produto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for QtdeSaida.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule QtdeSaidaStateRule
        {
            get
            {
                return _QtdeSaidaStateRule;
            }
            set
            {
                if (_QtdeSaidaStateRule != value)
                {
                    _QtdeSaidaStateRule = value;
                    RaisePropertyChanged("QtdeSaidaStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _QtdeSaidaStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for RomaneioProduto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return _RomaneioProdutoStateRule;
            }
            set
            {
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        
        /// <summary>
        /// Returns the VisualStateRule for Valor.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.VisualStateRule ValorStateRule
        {
            get
            {
                return _ValorStateRule;
            }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        private global::Beltaro.Tools.VisualStateRule _ValorStateRule;
        #endregion
    }
}
