using System;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    #region Entidades

    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ComprasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COMPRAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class ComprasProduto: Entity
    {
        #region Atributos Simples
    
        private System.Nullable<int> _Ce1;

        /// <summary>
        /// The value of the Ce1 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE1.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE1")]
        [DataMember(Name = "Ce1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE1]")]
        public System.Nullable<int> Ce1
        {
            get
            {
                return _Ce1;
            }
            set
            {
                if (_Ce1 != value)
                {
                    this.ValidateProperty("Ce1", value);
                    this.RaiseDataMemberChanging("Ce1");
                    _Ce1 = value;
                    this.RaiseDataMemberChanged("Ce1");
                }
            }
        }
        
        private System.Nullable<int> _Ce10;

        /// <summary>
        /// The value of the Ce10 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE10.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE10")]
        [DataMember(Name = "Ce10", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce10", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE10]")]
        public System.Nullable<int> Ce10
        {
            get
            {
                return _Ce10;
            }
            set
            {
                if (_Ce10 != value)
                {
                    this.ValidateProperty("Ce10", value);
                    this.RaiseDataMemberChanging("Ce10");
                    _Ce10 = value;
                    this.RaiseDataMemberChanged("Ce10");
                }
            }
        }
        
        private System.Nullable<int> _Ce11;

        /// <summary>
        /// The value of the Ce11 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE11.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE11")]
        [DataMember(Name = "Ce11", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce11", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE11]")]
        public System.Nullable<int> Ce11
        {
            get
            {
                return _Ce11;
            }
            set
            {
                if (_Ce11 != value)
                {
                    this.ValidateProperty("Ce11", value);
                    this.RaiseDataMemberChanging("Ce11");
                    _Ce11 = value;
                    this.RaiseDataMemberChanged("Ce11");
                }
            }
        }
        
        private System.Nullable<int> _Ce12;

        /// <summary>
        /// The value of the Ce12 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE12.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE12")]
        [DataMember(Name = "Ce12", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce12", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE12]")]
        public System.Nullable<int> Ce12
        {
            get
            {
                return _Ce12;
            }
            set
            {
                if (_Ce12 != value)
                {
                    this.ValidateProperty("Ce12", value);
                    this.RaiseDataMemberChanging("Ce12");
                    _Ce12 = value;
                    this.RaiseDataMemberChanged("Ce12");
                }
            }
        }

        private System.Nullable<int> _Ce13;

        /// <summary>
        /// The value of the Ce13 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE13.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE13")]
        [DataMember(Name = "Ce13", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce13", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE13]")]
        public System.Nullable<int> Ce13
        {
            get
            {
                return _Ce13;
            }
            set
            {
                if (_Ce13 != value)
                {
                    this.ValidateProperty("Ce13", value);
                    this.RaiseDataMemberChanging("Ce13");
                    _Ce13 = value;
                    this.RaiseDataMemberChanged("Ce13");
                }
            }
        }
        
        private System.Nullable<int> _Ce14;

        /// <summary>
        /// The value of the Ce14 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE14.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE14")]
        [DataMember(Name = "Ce14", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce14", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE14]")]
        public System.Nullable<int> Ce14
        {
            get
            {
                return _Ce14;
            }
            set
            {
                if (_Ce14 != value)
                {
                    this.ValidateProperty("Ce14", value);
                    this.RaiseDataMemberChanging("Ce14");
                    _Ce14 = value;
                    this.RaiseDataMemberChanged("Ce14");
                }
            }
        }
        
        private System.Nullable<int> _Ce15;

        /// <summary>
        /// The value of the Ce15 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE15.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE15")]
        [DataMember(Name = "Ce15", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce15", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE15]")]
        public System.Nullable<int> Ce15
        {
            get
            {
                return _Ce15;
            }
            set
            {
                if (_Ce15 != value)
                {
                    this.ValidateProperty("Ce15", value);
                    this.RaiseDataMemberChanging("Ce15");
                    _Ce15 = value;
                    this.RaiseDataMemberChanged("Ce15");
                }
            }
        }
        
        private System.Nullable<int> _Ce16;

        /// <summary>
        /// The value of the Ce16 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE16.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE16")]
        [DataMember(Name = "Ce16", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce16", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE16]")]
        public System.Nullable<int> Ce16
        {
            get
            {
                return _Ce16;
            }
            set
            {
                if (_Ce16 != value)
                {
                    this.ValidateProperty("Ce16", value);
                    this.RaiseDataMemberChanging("Ce16");
                    _Ce16 = value;
                    this.RaiseDataMemberChanged("Ce16");
                }
            }
        }
        
        private System.Nullable<int> _Ce17;

        /// <summary>
        /// The value of the Ce17 property. 
        /// It represents the database column COMPRAS_PRODUTO.CE17.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey= "COMPRAS_PRODUTO.CE17")]
        [DataMember(Name = "Ce17", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ce17", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE17]")]
        public System.Nullable<int> Ce17
        {
            get
            {
                return _Ce17;
            }
            set
            {
                if (_Ce17 != value)
                {
                    this.ValidateProperty("Ce17", value);
                    this.RaiseDataMemberChanging("Ce17");
                    _Ce17 = value;
                    this.RaiseDataMemberChanged("Ce17");
                }
            }
        }

        private System.Nullable<int> _Ce18;
        private System.Nullable<int> _Ce19;
        private System.Nullable<int> _Ce2;
        private System.Nullable<int> _Ce20;
        private System.Nullable<int> _Ce21;
        private System.Nullable<int> _Ce22;
        private System.Nullable<int> _Ce23;
        private System.Nullable<int> _Ce24;
        private System.Nullable<int> _Ce25;
        private System.Nullable<int> _Ce26;
        private System.Nullable<int> _Ce27;
        private System.Nullable<int> _Ce28;
        private System.Nullable<int> _Ce29;
        private System.Nullable<int> _Ce3;
        private System.Nullable<int> _Ce30;
        private System.Nullable<int> _Ce31;
        private System.Nullable<int> _Ce32;
        private System.Nullable<int> _Ce33;
        private System.Nullable<int> _Ce34;
        private System.Nullable<int> _Ce35;
        private System.Nullable<int> _Ce36;
        private System.Nullable<int> _Ce37;
        private System.Nullable<int> _Ce38;
        private System.Nullable<int> _Ce39;
        private System.Nullable<int> _Ce4;
        private System.Nullable<int> _Ce40;
        private System.Nullable<int> _Ce41;
        private System.Nullable<int> _Ce42;
        private System.Nullable<int> _Ce43;
        private System.Nullable<int> _Ce44;
        private System.Nullable<int> _Ce45;
        private System.Nullable<int> _Ce46;
        private System.Nullable<int> _Ce47;
        private System.Nullable<int> _Ce48;
        private System.Nullable<int> _Ce5;
        private System.Nullable<int> _Ce6;
        private System.Nullable<int> _Ce7;
        private System.Nullable<int> _Ce8;
        private System.Nullable<int> _Ce9;
        private System.Nullable<System.DateTime> _ChegadaPrevista;
        private System.Nullable<int> _Co1;
        private System.Nullable<int> _Co10;
        private System.Nullable<int> _Co11;
        private System.Nullable<int> _Co12;
        private System.Nullable<int> _Co13;
        private System.Nullable<int> _Co14;
        private System.Nullable<int> _Co15;
        private System.Nullable<int> _Co16;
        private System.Nullable<int> _Co17;
        private System.Nullable<int> _Co18;
        private System.Nullable<int> _Co19;
        private System.Nullable<int> _Co2;
        private System.Nullable<int> _Co20;
        private System.Nullable<int> _Co21;
        private System.Nullable<int> _Co22;
        private System.Nullable<int> _Co23;
        private System.Nullable<int> _Co24;
        private System.Nullable<int> _Co25;
        private System.Nullable<int> _Co26;
        private System.Nullable<int> _Co27;
        private System.Nullable<int> _Co28;
        private System.Nullable<int> _Co29;
        private System.Nullable<int> _Co3;
        private System.Nullable<int> _Co30;
        private System.Nullable<int> _Co31;
        private System.Nullable<int> _Co32;
        private System.Nullable<int> _Co33;
        private System.Nullable<int> _Co34;
        private System.Nullable<int> _Co35;
        private System.Nullable<int> _Co36;
        private System.Nullable<int> _Co37;
        private System.Nullable<int> _Co38;
        private System.Nullable<int> _Co39;
        private System.Nullable<int> _Co4;
        private System.Nullable<int> _Co40;
        private System.Nullable<int> _Co41;
        private System.Nullable<int> _Co42;
        private System.Nullable<int> _Co43;
        private System.Nullable<int> _Co44;
        private System.Nullable<int> _Co45;
        private System.Nullable<int> _Co46;
        private System.Nullable<int> _Co47;
        private System.Nullable<int> _Co48;
        private System.Nullable<int> _Co5;
        private System.Nullable<int> _Co6;
        private System.Nullable<int> _Co7;
        private System.Nullable<int> _Co8;
        private System.Nullable<int> _Co9;
        private System.Nullable<int> _CodAlocacao;
        private string _CorProduto;
        private System.Nullable<decimal> _Custo1;
        private System.Nullable<decimal> _Custo2;
        private System.Nullable<decimal> _Custo3;
        private System.Nullable<decimal> _Custo4;
        private System.Nullable<decimal> _CustoMoeda1;
        private System.Nullable<decimal> _CustoMoeda2;
        private System.Nullable<decimal> _CustoMoeda3;
        private System.Nullable<decimal> _CustoMoeda4;
        private System.Nullable<System.DateTime> _DataConfirmacao;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private System.Nullable<decimal> _DescontoItem;
        private System.DateTime _Entrega;
        private System.Nullable<decimal> _EntregueMoedaPadrao;
        private System.Nullable<decimal> _Ipi;
        private System.DateTime _LimiteEntrega;
        private System.Nullable<decimal> _MultiplicadorAlocacao;
        private string _ObsItem;
        private string _Packs;
        private string _Pedido;
        private string _Produto;
        private System.Nullable<int> _QtdeCancelada;
        private System.Nullable<int> _QtdeCompraRateio;
        private System.Nullable<int> _QtdeEntregar;
        private System.Nullable<int> _QtdeEntregue;
        private System.Nullable<int> _QtdeLiquida;
        private System.Nullable<int> _QtdeOriginal;
        private string _Requisicao;
        private byte[] _Timestamp;
        private System.Nullable<decimal> _ValorCompraRateio;
        private System.Nullable<decimal> _ValorEntregar;
        private System.Nullable<decimal> _ValorEntregue;
        private System.Nullable<decimal> _ValorOriginal;
		#endregion

        #region Regras de Estado Visual

        private VisualStateRule _Ce1StateRule;
        private VisualStateRule _Ce10StateRule;
        private VisualStateRule _Ce11StateRule;
        private VisualStateRule _Ce12StateRule;
        private VisualStateRule _Ce13StateRule;
        private VisualStateRule _Ce14StateRule;
        private VisualStateRule _Ce15StateRule;
        private VisualStateRule _Ce16StateRule;
        private VisualStateRule _Ce17StateRule;
        private VisualStateRule _Ce18StateRule;
        private VisualStateRule _Ce19StateRule;
        private VisualStateRule _Ce2StateRule;
        private VisualStateRule _Ce20StateRule;
        private VisualStateRule _Ce21StateRule;
        private VisualStateRule _Ce22StateRule;
        private VisualStateRule _Ce23StateRule;
        private VisualStateRule _Ce24StateRule;
        private VisualStateRule _Ce25StateRule;
        private VisualStateRule _Ce26StateRule;
        private VisualStateRule _Ce27StateRule;
        private VisualStateRule _Ce28StateRule;
        private VisualStateRule _Ce29StateRule;
        private VisualStateRule _Ce3StateRule;
        private VisualStateRule _Ce30StateRule;
        private VisualStateRule _Ce31StateRule;
        private VisualStateRule _Ce32StateRule;
        private VisualStateRule _Ce33StateRule;
        private VisualStateRule _Ce34StateRule;
        private VisualStateRule _Ce35StateRule;
        private VisualStateRule _Ce36StateRule;
        private VisualStateRule _Ce37StateRule;
        private VisualStateRule _Ce38StateRule;
        private VisualStateRule _Ce39StateRule;
        private VisualStateRule _Ce4StateRule;
        private VisualStateRule _Ce40StateRule;
        private VisualStateRule _Ce41StateRule;
        private VisualStateRule _Ce42StateRule;
        private VisualStateRule _Ce43StateRule;
        private VisualStateRule _Ce44StateRule;
        private VisualStateRule _Ce45StateRule;
        private VisualStateRule _Ce46StateRule;
        private VisualStateRule _Ce47StateRule;
        private VisualStateRule _Ce48StateRule;
        private VisualStateRule _Ce5StateRule;
        private VisualStateRule _Ce6StateRule;
        private VisualStateRule _Ce7StateRule;
        private VisualStateRule _Ce8StateRule;
        private VisualStateRule _Ce9StateRule;
        private VisualStateRule _ChegadaPrevistaStateRule;
        private VisualStateRule _Co1StateRule;
        private VisualStateRule _Co10StateRule;
        private VisualStateRule _Co11StateRule;
        private VisualStateRule _Co12StateRule;
        private VisualStateRule _Co13StateRule;
        private VisualStateRule _Co14StateRule;
        private VisualStateRule _Co15StateRule;
        private VisualStateRule _Co16StateRule;
        private VisualStateRule _Co17StateRule;
        private VisualStateRule _Co18StateRule;
        private VisualStateRule _Co19StateRule;
        private VisualStateRule _Co2StateRule;
        private VisualStateRule _Co20StateRule;
        private VisualStateRule _Co21StateRule;
        private VisualStateRule _Co22StateRule;
        private VisualStateRule _Co23StateRule;
        private VisualStateRule _Co24StateRule;
        private VisualStateRule _Co25StateRule;
        private VisualStateRule _Co26StateRule;
        private VisualStateRule _Co27StateRule;
        private VisualStateRule _Co28StateRule;
        private VisualStateRule _Co29StateRule;
        private VisualStateRule _Co3StateRule;
        private VisualStateRule _Co30StateRule;
        private VisualStateRule _Co31StateRule;
        private VisualStateRule _Co32StateRule;
        private VisualStateRule _Co33StateRule;
        private VisualStateRule _Co34StateRule;
        private VisualStateRule _Co35StateRule;
        private VisualStateRule _Co36StateRule;
        private VisualStateRule _Co37StateRule;
        private VisualStateRule _Co38StateRule;
        private VisualStateRule _Co39StateRule;
        private VisualStateRule _Co4StateRule;
        private VisualStateRule _Co40StateRule;
        private VisualStateRule _Co41StateRule;
        private VisualStateRule _Co42StateRule;
        private VisualStateRule _Co43StateRule;
        private VisualStateRule _Co44StateRule;
        private VisualStateRule _Co45StateRule;
        private VisualStateRule _Co46StateRule;
        private VisualStateRule _Co47StateRule;
        private VisualStateRule _Co48StateRule;
        private VisualStateRule _Co5StateRule;
        private VisualStateRule _Co6StateRule;
        private VisualStateRule _Co7StateRule;
        private VisualStateRule _Co8StateRule;
        private VisualStateRule _Co9StateRule;
        private VisualStateRule _CodAlocacaoStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _Custo1StateRule;
        private VisualStateRule _Custo2StateRule;
        private VisualStateRule _Custo3StateRule;
        private VisualStateRule _Custo4StateRule;
        private VisualStateRule _CustoMoeda1StateRule;
        private VisualStateRule _CustoMoeda2StateRule;
        private VisualStateRule _CustoMoeda3StateRule;
        private VisualStateRule _CustoMoeda4StateRule;
        private VisualStateRule _DataConfirmacaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescontoItemStateRule;
        private VisualStateRule _EntregaStateRule;
        private VisualStateRule _EntregueMoedaPadraoStateRule;
        private VisualStateRule _IpiStateRule;
        private VisualStateRule _LimiteEntregaStateRule;
        private VisualStateRule _MultiplicadorAlocacaoStateRule;
        private VisualStateRule _ObsItemStateRule;
        private VisualStateRule _PacksStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QtdeCanceladaStateRule;
        private VisualStateRule _QtdeCompraRateioStateRule;
        private VisualStateRule _QtdeEntregarStateRule;
        private VisualStateRule _QtdeEntregueStateRule;
        private VisualStateRule _QtdeLiquidaStateRule;
        private VisualStateRule _QtdeOriginalStateRule;
        private VisualStateRule _RequisicaoStateRule;
        private VisualStateRule _TimestampStateRule;
        private VisualStateRule _ValorCompraRateioStateRule;
        private VisualStateRule _ValorEntregarStateRule;
        private VisualStateRule _ValorEntregueStateRule;
        private VisualStateRule _ValorOriginalStateRule;

        #endregion
    }

    #endregion
}
