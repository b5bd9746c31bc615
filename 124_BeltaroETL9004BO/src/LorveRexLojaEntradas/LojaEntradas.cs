using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    /// <summary>
    /// A closed store receipt (LOJA_ENTRADAS of the POS9508 model), keyed by Filial plus
    /// RomaneioProduto, with its product lines held as a composition. The members are the ones the
    /// service's queries, submits and product lines use.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaEntradas")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS.FILIAL,LOJA_ENTRADAS.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaEntradas,LojaEntradas.LojaEntradasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojaEntradas : Entity
    {
        private string _CgcFornecedor;
        private string _ChaveNfe;
        private string _CodigoTabPreco;
        private Nullable<DateTime> _DataBaixaPedido;
        private Nullable<DateTime> _DataEntradaConferida;
        private Nullable<DateTime> _DataParaTransferencia;
        private Nullable<DateTime> _DataSaida;
        private string _DescTipoEntradaSaida;
        private DateTime _Emissao;
        private bool _EntradaCancelada;
        private bool _EntradaConferida;
        private Nullable<short> _EntradaEncerrada;
        private Nullable<int> _EntradaPor;
        private bool _EntradaSemProdutos;
        private Nullable<decimal> _FatorPreco;
        private string _Filial;
        private string _FilialOrigem;
        private string _Fornecedor;
        private string _NumeroNfTransferencia;
        private string _Obs;
        private Nullable<short> _PedidoStatusLoja;
        private Nullable<decimal> _QtdeNaoConferida;
        private Nullable<decimal> _QtdeTotal;
        private string _Responsavel;
        private string _RomaneioNfSaida;
        private string _RomaneioProduto;
        private string _SerieNfEntrada;
        private string _StatusTransito;
        private string _TipoEntradaSaida;
        private Nullable<decimal> _ValorNaoConferido;
        private Nullable<decimal> _ValorTotal;
        private string _FiltroRep;
        private string _TabelaRep;
        private IEnumerable<LojaEntradasProduto> _LojaEntradasProdutoList;

        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.CGC_FORNECEDOR]")]
        [Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CGC_FORNECEDOR")]
        [RoundtripOriginal()]
        public string CgcFornecedor
        {
            get
            {
                return _CgcFornecedor;
            }
            set
            {
                if (_CgcFornecedor != value)
                {
                    ValidateProperty("CgcFornecedor", value);
                    RaiseDataMemberChanging("CgcFornecedor");
                    _CgcFornecedor = value;
                    RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.chave_nfe]")]
        [Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.chave_nfe")]
        [RoundtripOriginal()]
        public string ChaveNfe
        {
            get
            {
                return _ChaveNfe;
            }
            set
            {
                if (_ChaveNfe != value)
                {
                    ValidateProperty("ChaveNfe", value);
                    RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.CODIGO_TAB_PRECO]")]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CODIGO_TAB_PRECO")]
        [RoundtripOriginal()]
        public string CodigoTabPreco
        {
            get
            {
                return _CodigoTabPreco;
            }
            set
            {
                if (_CodigoTabPreco != value)
                {
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        [DataMember(Name = "DataBaixaPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_BAIXA_PEDIDO]")]
        [Display(Name = "Data Baixa Pedido", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_BAIXA_PEDIDO")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataBaixaPedido
        {
            get
            {
                return _DataBaixaPedido;
            }
            set
            {
                if (_DataBaixaPedido != value)
                {
                    ValidateProperty("DataBaixaPedido", value);
                    RaiseDataMemberChanging("DataBaixaPedido");
                    _DataBaixaPedido = value;
                    RaiseDataMemberChanged("DataBaixaPedido");
                }
            }
        }

        [DataMember(Name = "DataEntradaConferida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_ENTRADA_CONFERIDA]")]
        [Display(Name = "Data Entrada Conferida", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_ENTRADA_CONFERIDA")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataEntradaConferida
        {
            get
            {
                return _DataEntradaConferida;
            }
            set
            {
                if (_DataEntradaConferida != value)
                {
                    ValidateProperty("DataEntradaConferida", value);
                    RaiseDataMemberChanging("DataEntradaConferida");
                    _DataEntradaConferida = value;
                    RaiseDataMemberChanged("DataEntradaConferida");
                }
            }
        }

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [DataMember(Name = "DataSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_SAIDA]")]
        [Display(Name = "Data Saida", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_SAIDA")]
        [RoundtripOriginal()]
        public Nullable<DateTime> DataSaida
        {
            get
            {
                return _DataSaida;
            }
            set
            {
                if (_DataSaida != value)
                {
                    ValidateProperty("DataSaida", value);
                    RaiseDataMemberChanging("DataSaida");
                    _DataSaida = value;
                    RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        [DataMember(Name = "DescTipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DESC_TIPO_ENTRADA_SAIDA]")]
        [Display(Name = "Desc Tipo Entrada Saida", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DESC_TIPO_ENTRADA_SAIDA")]
        [RoundtripOriginal()]
        public string DescTipoEntradaSaida
        {
            get
            {
                return _DescTipoEntradaSaida;
            }
            set
            {
                if (_DescTipoEntradaSaida != value)
                {
                    ValidateProperty("DescTipoEntradaSaida", value);
                    RaiseDataMemberChanging("DescTipoEntradaSaida");
                    _DescTipoEntradaSaida = value;
                    RaiseDataMemberChanged("DescTipoEntradaSaida");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.EMISSAO]")]
        [Display(Name = "Emissao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.EMISSAO")]
        [RoundtripOriginal()]
        public DateTime Emissao
        {
            get
            {
                return _Emissao;
            }
            set
            {
                if (_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "EntradaCancelada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_CANCELADA]")]
        [Display(Name = "Entrada Cancelada", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CANCELADA")]
        [RoundtripOriginal()]
        public bool EntradaCancelada
        {
            get
            {
                return _EntradaCancelada;
            }
            set
            {
                if (_EntradaCancelada != value)
                {
                    ValidateProperty("EntradaCancelada", value);
                    RaiseDataMemberChanging("EntradaCancelada");
                    _EntradaCancelada = value;
                    RaiseDataMemberChanged("EntradaCancelada");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "EntradaConferida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_CONFERIDA]")]
        [Display(Name = "Entrada Conferida", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CONFERIDA")]
        [RoundtripOriginal()]
        public bool EntradaConferida
        {
            get
            {
                return _EntradaConferida;
            }
            set
            {
                if (_EntradaConferida != value)
                {
                    ValidateProperty("EntradaConferida", value);
                    RaiseDataMemberChanging("EntradaConferida");
                    _EntradaConferida = value;
                    RaiseDataMemberChanged("EntradaConferida");
                }
            }
        }

        [DataMember(Name = "EntradaEncerrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_ENCERRADA]")]
        [Display(Name = "Entrada Encerrada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_ENCERRADA")]
        [RoundtripOriginal()]
        public Nullable<short> EntradaEncerrada
        {
            get
            {
                return _EntradaEncerrada;
            }
            set
            {
                if (_EntradaEncerrada != value)
                {
                    ValidateProperty("EntradaEncerrada", value);
                    RaiseDataMemberChanging("EntradaEncerrada");
                    _EntradaEncerrada = value;
                    RaiseDataMemberChanged("EntradaEncerrada");
                }
            }
        }

        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_POR]")]
        [Display(Name = "Entrada Por", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_POR")]
        [RoundtripOriginal()]
        public Nullable<int> EntradaPor
        {
            get
            {
                return _EntradaPor;
            }
            set
            {
                if (_EntradaPor != value)
                {
                    ValidateProperty("EntradaPor", value);
                    RaiseDataMemberChanging("EntradaPor");
                    _EntradaPor = value;
                    RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "EntradaSemProdutos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS]")]
        [Display(Name = "Entrada Sem Produtos", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS")]
        [RoundtripOriginal()]
        public bool EntradaSemProdutos
        {
            get
            {
                return _EntradaSemProdutos;
            }
            set
            {
                if (_EntradaSemProdutos != value)
                {
                    ValidateProperty("EntradaSemProdutos", value);
                    RaiseDataMemberChanging("EntradaSemProdutos");
                    _EntradaSemProdutos = value;
                    RaiseDataMemberChanged("EntradaSemProdutos");
                }
            }
        }

        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FATOR_PRECO]")]
        [Display(Name = "Fator Preco", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FATOR_PRECO")]
        [RoundtripOriginal()]
        public Nullable<decimal> FatorPreco
        {
            get
            {
                return _FatorPreco;
            }
            set
            {
                if (_FatorPreco != value)
                {
                    ValidateProperty("FatorPreco", value);
                    RaiseDataMemberChanging("FatorPreco");
                    _FatorPreco = value;
                    RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FILIAL]")]
        [Display(Name = "Filial", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL")]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Filial
        {
            get
            {
                // A null key part reads as an empty string, as the client-side identity does.
                if (_Filial.IsNullOrEmpty())
                {
                    _Filial = string.Empty;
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

        [DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FILIAL_ORIGEM_FK]")]
        [Display(Name = "Filial Origem", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL_ORIGEM_FK")]
        [RoundtripOriginal()]
        public string FilialOrigem
        {
            get
            {
                return _FilialOrigem;
            }
            set
            {
                if (_FilialOrigem != value)
                {
                    ValidateProperty("FilialOrigem", value);
                    RaiseDataMemberChanging("FilialOrigem");
                    _FilialOrigem = value;
                    RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }

        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FORNECEDOR]")]
        [Display(Name = "Fornecedor", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FORNECEDOR")]
        [RoundtripOriginal()]
        public string Fornecedor
        {
            get
            {
                return _Fornecedor;
            }
            set
            {
                if (_Fornecedor != value)
                {
                    ValidateProperty("Fornecedor", value);
                    RaiseDataMemberChanging("Fornecedor");
                    _Fornecedor = value;
                    RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA]")]
        [Display(Name = "Numero Nf Transferencia", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string NumeroNfTransferencia
        {
            get
            {
                return _NumeroNfTransferencia;
            }
            set
            {
                if (_NumeroNfTransferencia != value)
                {
                    ValidateProperty("NumeroNfTransferencia", value);
                    RaiseDataMemberChanging("NumeroNfTransferencia");
                    _NumeroNfTransferencia = value;
                    RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }

        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.OBS]")]
        [Display(Name = "Obs", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.OBS")]
        [RoundtripOriginal()]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        [DataMember(Name = "PedidoStatusLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.PEDIDO_STATUS_LOJA]")]
        [Display(Name = "Pedido Status Loja", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.PEDIDO_STATUS_LOJA")]
        [RoundtripOriginal()]
        public Nullable<short> PedidoStatusLoja
        {
            get
            {
                return _PedidoStatusLoja;
            }
            set
            {
                if (_PedidoStatusLoja != value)
                {
                    ValidateProperty("PedidoStatusLoja", value);
                    RaiseDataMemberChanging("PedidoStatusLoja");
                    _PedidoStatusLoja = value;
                    RaiseDataMemberChanged("PedidoStatusLoja");
                }
            }
        }

        [DataMember(Name = "QtdeNaoConferida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.QTDE_NAO_CONFERIDA]")]
        [Display(Name = "Qtde Nao Conferida", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_NAO_CONFERIDA")]
        [RoundtripOriginal()]
        public Nullable<decimal> QtdeNaoConferida
        {
            get
            {
                return _QtdeNaoConferida;
            }
            set
            {
                if (_QtdeNaoConferida != value)
                {
                    ValidateProperty("QtdeNaoConferida", value);
                    RaiseDataMemberChanging("QtdeNaoConferida");
                    _QtdeNaoConferida = value;
                    RaiseDataMemberChanged("QtdeNaoConferida");
                }
            }
        }

        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.QTDE_TOTAL]")]
        [Display(Name = "Qtde Total", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_TOTAL")]
        [RoundtripOriginal()]
        public Nullable<decimal> QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }
            set
            {
                if (_QtdeTotal != value)
                {
                    ValidateProperty("QtdeTotal", value);
                    RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.RESPONSAVEL]")]
        [Display(Name = "Responsavel", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.RESPONSAVEL")]
        [RoundtripOriginal()]
        public string Responsavel
        {
            get
            {
                return _Responsavel;
            }
            set
            {
                if (_Responsavel != value)
                {
                    ValidateProperty("Responsavel", value);
                    RaiseDataMemberChanging("Responsavel");
                    _Responsavel = value;
                    RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_NF_SAIDA]")]
        [Display(Name = "Romaneio Nf Saida", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_NF_SAIDA")]
        [RoundtripOriginal()]
        public string RomaneioNfSaida
        {
            get
            {
                return _RomaneioNfSaida;
            }
            set
            {
                if (_RomaneioNfSaida != value)
                {
                    ValidateProperty("RomaneioNfSaida", value);
                    RaiseDataMemberChanging("RomaneioNfSaida");
                    _RomaneioNfSaida = value;
                    RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_PRODUTO]")]
        [Display(Name = "Romaneio Produto", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_PRODUTO")]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string RomaneioProduto
        {
            get
            {
                // A null key part reads as an empty string, as the client-side identity does.
                if (_RomaneioProduto.IsNullOrEmpty())
                {
                    _RomaneioProduto = string.Empty;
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

        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.SERIE_NF_ENTRADA]")]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.SERIE_NF_ENTRADA")]
        [RoundtripOriginal()]
        public string SerieNfEntrada
        {
            get
            {
                return _SerieNfEntrada;
            }
            set
            {
                if (_SerieNfEntrada != value)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        [DataMember(Name = "StatusTransito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.STATUS_TRANSITO]")]
        [Display(Name = "Status Transito", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.STATUS_TRANSITO")]
        [RoundtripOriginal()]
        public string StatusTransito
        {
            get
            {
                return _StatusTransito;
            }
            set
            {
                if (_StatusTransito != value)
                {
                    ValidateProperty("StatusTransito", value);
                    RaiseDataMemberChanging("StatusTransito");
                    _StatusTransito = value;
                    RaiseDataMemberChanged("StatusTransito");
                }
            }
        }

        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA]")]
        [Display(Name = "Tipo Entrada Saida", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA")]
        [RoundtripOriginal()]
        public string TipoEntradaSaida
        {
            get
            {
                return _TipoEntradaSaida;
            }
            set
            {
                if (_TipoEntradaSaida != value)
                {
                    ValidateProperty("TipoEntradaSaida", value);
                    RaiseDataMemberChanging("TipoEntradaSaida");
                    _TipoEntradaSaida = value;
                    RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }

        [DataMember(Name = "ValorNaoConferido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.VALOR_NAO_CONFERIDO]")]
        [Display(Name = "Valor Nao Conferido", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_NAO_CONFERIDO")]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorNaoConferido
        {
            get
            {
                return _ValorNaoConferido;
            }
            set
            {
                if (_ValorNaoConferido != value)
                {
                    ValidateProperty("ValorNaoConferido", value);
                    RaiseDataMemberChanging("ValorNaoConferido");
                    _ValorNaoConferido = value;
                    RaiseDataMemberChanged("ValorNaoConferido");
                }
            }
        }

        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.VALOR_TOTAL]")]
        [Display(Name = "Valor Total", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_TOTAL")]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                if (_ValorTotal != value)
                {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filtro Rep", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tabela Rep", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        [DataMember(Name = "LojaEntradasProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaEntradas_LojaEntradasProduto", "Filial,RomaneioProduto", "Filial,RomaneioProduto")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LojaEntradasProduto> LojaEntradasProdutoList
        {
            get
            {
                if (_LojaEntradasProdutoList == null)
                {
                    _LojaEntradasProdutoList = new List<LojaEntradasProduto>();
                }
                return _LojaEntradasProdutoList;
            }
            set
            {
                if (_LojaEntradasProdutoList != value)
                {
                    _LojaEntradasProdutoList = value;
                    RaisePropertyChanged("LojaEntradasProdutoList");
                }
            }
        }

        /// <summary>
        /// Check for fatherless children: product lines of this receipt sent in the same change set
        /// without association are linked to it, while it holds no lines.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool addedAssociation = false;
            var childrenFound = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasProduto && ((LojaEntradasProduto)e.Entity).LojaEntradas == null && e.Associations == null && e.OriginalAssociations == null && ((LojaEntradasProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaEntradasProduto)e.Entity).Filial == this.Filial).ToList();
            if (childrenFound.Count > 0 && LojaEntradasProdutoList.Count() == 0)
            {
                LojaEntradasProdutoList = childrenFound.Select(e => (LojaEntradasProduto)e.Entity).ToList();
                var childrenIndexes = new List<int>();
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var child in childrenFound)
                {
                    childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((LojaEntradasProduto)child.Entity).LojaEntradas = this;
                    child.Associations = new Dictionary<string, int[]>();
                    child.Associations.Add("LojaEntradas", new int[] { thisIndex });
                }
                addedAssociation = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaEntradasProdutoList", childrenIndexes.ToArray());
            }
            return addedAssociation;
        }

        /// <summary>
        /// Narrows the receipt query to the rows listed in LJ_ETL_REPOSITORIO when an "Exporting"
        /// search entry asks for an incremental read (CARGA false); otherwise the query is left as it is.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaEntradas> searchDefinition, bool isDetaching, List<EntitySearch> sourceFilters)
        {
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9508.EDM.ExtendedPOS9508;
            var exportingFilter = (sourceFilters ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            int take = 0;
            if (!exportingFilter.IsNullOrEmpty())
            {
                carga = (bool)exportingFilter.GetExpressionValue("CARGA");
                take = (int)exportingFilter.GetExpressionValue("PAGINACAO_TAKE");
            }
            if (!exportingFilter.IsNullOrEmpty() && !carga)
            {
                var dtHrLeituraRepositorio = (DateTime)exportingFilter.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exportingFilter.GetExpressionValue("VERSAO");
                searchDefinition = searchDefinition.Join(
                                context.LJ_ETL_REPOSITORIO.Where(entityA0 =>
                                    entityA0.TABELA == "LOJA_ENTRADAS" &&
                                    entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                    entityA0.VERSAO == versao)
                                .OrderBy(entityA0 => entityA0.ID)
                                .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                                .Take(take),
                                entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
                                entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                (entity0, entity1) => entity0);
            }
        }

        /// <summary>
        /// The column map of POS9508.LOJA_ENTRADAS, added to whatever the base class returns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metamaps = base.CreateMetaDataMaps();
            var edm = metamaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_ENTRADAS").FirstOrDefault();
            if (edm == null)
            {
                edm = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_ENTRADAS),
                    QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS",
                };
                metamaps.Add(edm);
            }
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveNfe", Target = "chave_nfe", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataBaixaPedido", Target = "DATA_BAIXA_PEDIDO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEntradaConferida", Target = "DATA_ENTRADA_CONFERIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataSaida", Target = "DATA_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescTipoEntradaSaida", Target = "DESC_TIPO_ENTRADA_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaCancelada", Target = "ENTRADA_CANCELADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaConferida", Target = "ENTRADA_CONFERIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaEncerrada", Target = "ENTRADA_ENCERRADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaPor", Target = "ENTRADA_POR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaSemProdutos", Target = "ENTRADA_SEM_PRODUTOS", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorPreco", Target = "FATOR_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialOrigem", Target = "FILIAL_ORIGEM_FK", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fornecedor", Target = "FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PedidoStatusLoja", Target = "PEDIDO_STATUS_LOJA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeNaoConferida", Target = "QTDE_NAO_CONFERIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusTransito", Target = "STATUS_TRANSITO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorNaoConferido", Target = "VALOR_NAO_CONFERIDO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotal", Target = "VALOR_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            return metamaps;
        }
    }
}
