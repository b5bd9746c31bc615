using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    /// <summary>
    /// The store entry (LOJA_ENTRADAS of the POS9503 model) as the service's queries project it, parent of
    /// its product lines (LojaEntradasProduto), in the generated shape of its sibling entities: the members
    /// are the ones its queries, submits and product lines use.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaEntradas,LojaEntradas.LojaEntradasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_ENTRADAS.FILIAL,LOJA_ENTRADAS.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [DataContract(IsReference = false, Name = "LojaEntradas")]
    public partial class LojaEntradas : Data.Entity
    {
        #region Data storage fields
        private string _CgcFornecedor;
        private string _ChaveNfe;
        private string _CodigoCliente;
        private string _CodigoFilial;
        private string _CodigoTabPreco;
        private System.Nullable<DateTime> _DataBaixaPedido;
        private System.Nullable<DateTime> _DataEntradaConferida;
        private System.Nullable<DateTime> _DataParaTransferencia;
        private System.Nullable<DateTime> _DataSaida;
        private string _DescTipoEntradaSaida;
        private DateTime _Emissao;
        private bool _EntradaCancelada;
        private bool _EntradaConferida;
        private System.Nullable<Int16> _EntradaEncerrada;
        private System.Nullable<Int32> _EntradaPor;
        private bool _EntradaSemProdutos;
        private System.Nullable<Decimal> _FatorPreco;
        private string _Filial;
        private string _FilialOrigem;
        private string _Fornecedor;
        private string _NumeroNfTransferencia;
        private string _Obs;
        private System.Nullable<Int16> _PedidoStatusLoja;
        private System.Nullable<Int32> _QtdeNaoConferida;
        private System.Nullable<Int32> _QtdeTotal;
        private string _Responsavel;
        private string _RomaneioNfSaida;
        private string _RomaneioProduto;
        private string _SerieNfEntrada;
        private string _StatusTransito;
        private string _TipoEntradaSaida;
        private System.Nullable<Decimal> _ValorNaoConferido;
        private System.Nullable<Decimal> _ValorTotal;
        private string _FiltroRep;
        private string _TabelaRep;
        private IEnumerable<LojaEntradasProduto> _LojaEntradasProdutoList;
        #endregion Data storage fields

        #region Public Properties

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.CGC_FORNECEDOR]")]
        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true), Editable(true), Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CGC_FORNECEDOR")]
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
                    this.ValidateProperty("CgcFornecedor", value);
                    this.RaiseDataMemberChanging("CgcFornecedor");
                    _CgcFornecedor = value;
                    this.RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.CHAVE_NFE]")]
        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true), Editable(true), Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CHAVE_NFE")]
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
                    this.ValidateProperty("ChaveNfe", value);
                    this.RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.CODIGO_CLIENTE]")]
        [DataMember(Name = "CodigoCliente", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Cliente", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CODIGO_CLIENTE")]
        public string CodigoCliente
        {
            get
            {
                return _CodigoCliente;
            }
            set
            {
                if (_CodigoCliente != value)
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.CODIGO_TAB_PRECO]")]
        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Tab Preco", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CODIGO_TAB_PRECO")]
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
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.DATA_BAIXA_PEDIDO]")]
        [DataMember(Name = "DataBaixaPedido", EmitDefaultValue = true), Editable(true), Display(Name = "Data Baixa Pedido", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_BAIXA_PEDIDO")]
        public System.Nullable<DateTime> DataBaixaPedido
        {
            get
            {
                return _DataBaixaPedido;
            }
            set
            {
                if (_DataBaixaPedido != value)
                {
                    this.ValidateProperty("DataBaixaPedido", value);
                    this.RaiseDataMemberChanging("DataBaixaPedido");
                    _DataBaixaPedido = value;
                    this.RaiseDataMemberChanged("DataBaixaPedido");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.DATA_ENTRADA_CONFERIDA]")]
        [DataMember(Name = "DataEntradaConferida", EmitDefaultValue = true), Editable(true), Display(Name = "Data Entrada Conferida", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_ENTRADA_CONFERIDA")]
        public System.Nullable<DateTime> DataEntradaConferida
        {
            get
            {
                return _DataEntradaConferida;
            }
            set
            {
                if (_DataEntradaConferida != value)
                {
                    this.ValidateProperty("DataEntradaConferida", value);
                    this.RaiseDataMemberChanging("DataEntradaConferida");
                    _DataEntradaConferida = value;
                    this.RaiseDataMemberChanged("DataEntradaConferida");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), Editable(true), Display(Name = "Data Para Transferencia", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.DATA_SAIDA]")]
        [DataMember(Name = "DataSaida", EmitDefaultValue = true), Editable(true), Display(Name = "Data Saida", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_SAIDA")]
        public System.Nullable<DateTime> DataSaida
        {
            get
            {
                return _DataSaida;
            }
            set
            {
                if (_DataSaida != value)
                {
                    this.ValidateProperty("DataSaida", value);
                    this.RaiseDataMemberChanging("DataSaida");
                    _DataSaida = value;
                    this.RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.DESC_TIPO_ENTRADA_SAIDA]")]
        [DataMember(Name = "DescTipoEntradaSaida", EmitDefaultValue = true), Editable(true), Display(Name = "Desc Tipo Entrada Saida", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DESC_TIPO_ENTRADA_SAIDA")]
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
                    this.ValidateProperty("DescTipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("DescTipoEntradaSaida");
                    _DescTipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("DescTipoEntradaSaida");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS.EMISSAO]")]
        [DataMember(Name = "Emissao", EmitDefaultValue = true), Editable(true), Display(Name = "Emissao", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.EMISSAO")]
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
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_CANCELADA]")]
        [DataMember(Name = "EntradaCancelada", EmitDefaultValue = true), Editable(true), Display(Name = "Entrada Cancelada", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CANCELADA")]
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
                    this.ValidateProperty("EntradaCancelada", value);
                    this.RaiseDataMemberChanging("EntradaCancelada");
                    _EntradaCancelada = value;
                    this.RaiseDataMemberChanged("EntradaCancelada");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_CONFERIDA]")]
        [DataMember(Name = "EntradaConferida", EmitDefaultValue = true), Editable(true), Display(Name = "Entrada Conferida", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CONFERIDA")]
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
                    this.ValidateProperty("EntradaConferida", value);
                    this.RaiseDataMemberChanging("EntradaConferida");
                    _EntradaConferida = value;
                    this.RaiseDataMemberChanged("EntradaConferida");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.ENTRADA_ENCERRADA]")]
        [DataMember(Name = "EntradaEncerrada", EmitDefaultValue = true), Editable(true), Display(Name = "Entrada Encerrada", Description = "", Order = 14, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_ENCERRADA")]
        public System.Nullable<Int16> EntradaEncerrada
        {
            get
            {
                return _EntradaEncerrada;
            }
            set
            {
                if (_EntradaEncerrada != value)
                {
                    this.ValidateProperty("EntradaEncerrada", value);
                    this.RaiseDataMemberChanging("EntradaEncerrada");
                    _EntradaEncerrada = value;
                    this.RaiseDataMemberChanged("EntradaEncerrada");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.ENTRADA_POR]")]
        [DataMember(Name = "EntradaPor", EmitDefaultValue = true), Editable(true), Display(Name = "Entrada Por", Description = "", Order = 15, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_POR")]
        public System.Nullable<Int32> EntradaPor
        {
            get
            {
                return _EntradaPor;
            }
            set
            {
                if (_EntradaPor != value)
                {
                    this.ValidateProperty("EntradaPor", value);
                    this.RaiseDataMemberChanging("EntradaPor");
                    _EntradaPor = value;
                    this.RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS]")]
        [DataMember(Name = "EntradaSemProdutos", EmitDefaultValue = true), Editable(true), Display(Name = "Entrada Sem Produtos", Description = "", Order = 16, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS")]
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
                    this.ValidateProperty("EntradaSemProdutos", value);
                    this.RaiseDataMemberChanging("EntradaSemProdutos");
                    _EntradaSemProdutos = value;
                    this.RaiseDataMemberChanged("EntradaSemProdutos");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.FATOR_PRECO]")]
        [DataMember(Name = "FatorPreco", EmitDefaultValue = true), Editable(true), Display(Name = "Fator Preco", Description = "", Order = 17, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FATOR_PRECO")]
        public System.Nullable<Decimal> FatorPreco
        {
            get
            {
                return _FatorPreco;
            }
            set
            {
                if (_FatorPreco != value)
                {
                    this.ValidateProperty("FatorPreco", value);
                    this.RaiseDataMemberChanging("FatorPreco");
                    _FatorPreco = value;
                    this.RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS.FILIAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true), Editable(true), Display(Name = "Filial", Description = "", Order = 18, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL")]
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
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.FILIAL_ORIGEM_FK]")]
        [DataMember(Name = "FilialOrigem", EmitDefaultValue = true), Editable(true), Display(Name = "Filial Origem", Description = "", Order = 19, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL_ORIGEM_FK")]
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
                    this.ValidateProperty("FilialOrigem", value);
                    this.RaiseDataMemberChanging("FilialOrigem");
                    _FilialOrigem = value;
                    this.RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.FORNECEDOR]")]
        [DataMember(Name = "Fornecedor", EmitDefaultValue = true), Editable(true), Display(Name = "Fornecedor", Description = "", Order = 20, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FORNECEDOR")]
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
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    _Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA]")]
        [DataMember(Name = "NumeroNfTransferencia", EmitDefaultValue = true), Editable(true), Display(Name = "Numero Nf Transferencia", Description = "", Order = 21, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA")]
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
                    this.ValidateProperty("NumeroNfTransferencia", value);
                    this.RaiseDataMemberChanging("NumeroNfTransferencia");
                    _NumeroNfTransferencia = value;
                    this.RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.OBS]")]
        [DataMember(Name = "Obs", EmitDefaultValue = true), Editable(true), Display(Name = "Obs", Description = "", Order = 22, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.OBS")]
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
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.PEDIDO_STATUS_LOJA]")]
        [DataMember(Name = "PedidoStatusLoja", EmitDefaultValue = true), Editable(true), Display(Name = "Pedido Status Loja", Description = "", Order = 23, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.PEDIDO_STATUS_LOJA")]
        public System.Nullable<Int16> PedidoStatusLoja
        {
            get
            {
                return _PedidoStatusLoja;
            }
            set
            {
                if (_PedidoStatusLoja != value)
                {
                    this.ValidateProperty("PedidoStatusLoja", value);
                    this.RaiseDataMemberChanging("PedidoStatusLoja");
                    _PedidoStatusLoja = value;
                    this.RaiseDataMemberChanged("PedidoStatusLoja");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.QTDE_NAO_CONFERIDA]")]
        [DataMember(Name = "QtdeNaoConferida", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Nao Conferida", Description = "", Order = 24, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_NAO_CONFERIDA")]
        public System.Nullable<Int32> QtdeNaoConferida
        {
            get
            {
                return _QtdeNaoConferida;
            }
            set
            {
                if (_QtdeNaoConferida != value)
                {
                    this.ValidateProperty("QtdeNaoConferida", value);
                    this.RaiseDataMemberChanging("QtdeNaoConferida");
                    _QtdeNaoConferida = value;
                    this.RaiseDataMemberChanged("QtdeNaoConferida");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.QTDE_TOTAL]")]
        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Total", Description = "", Order = 25, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_TOTAL")]
        public System.Nullable<Int32> QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }
            set
            {
                if (_QtdeTotal != value)
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.RESPONSAVEL]")]
        [DataMember(Name = "Responsavel", EmitDefaultValue = true), Editable(true), Display(Name = "Responsavel", Description = "", Order = 26, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.RESPONSAVEL")]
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
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    _Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_NF_SAIDA]")]
        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true), Editable(true), Display(Name = "Romaneio Nf Saida", Description = "", Order = 27, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_NF_SAIDA")]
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
                    this.ValidateProperty("RomaneioNfSaida", value);
                    this.RaiseDataMemberChanging("RomaneioNfSaida");
                    _RomaneioNfSaida = value;
                    this.RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_PRODUTO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true), Editable(true), Display(Name = "Romaneio Produto", Description = "", Order = 28, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_PRODUTO")]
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
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.SERIE_NF_ENTRADA]")]
        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true), Editable(true), Display(Name = "Serie Nf Entrada", Description = "", Order = 29, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.SERIE_NF_ENTRADA")]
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
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.STATUS_TRANSITO]")]
        [DataMember(Name = "StatusTransito", EmitDefaultValue = true), Editable(true), Display(Name = "Status Transito", Description = "", Order = 30, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.STATUS_TRANSITO")]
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
                    this.ValidateProperty("StatusTransito", value);
                    this.RaiseDataMemberChanging("StatusTransito");
                    _StatusTransito = value;
                    this.RaiseDataMemberChanged("StatusTransito");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA_FK]")]
        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true), Editable(true), Display(Name = "Tipo Entrada Saida", Description = "", Order = 31, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA_FK")]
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
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    _TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.VALOR_NAO_CONFERIDO]")]
        [DataMember(Name = "ValorNaoConferido", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Nao Conferido", Description = "", Order = 32, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_NAO_CONFERIDO")]
        public System.Nullable<Decimal> ValorNaoConferido
        {
            get
            {
                return _ValorNaoConferido;
            }
            set
            {
                if (_ValorNaoConferido != value)
                {
                    this.ValidateProperty("ValorNaoConferido", value);
                    this.RaiseDataMemberChanging("ValorNaoConferido");
                    _ValorNaoConferido = value;
                    this.RaiseDataMemberChanged("ValorNaoConferido");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_ENTRADAS.VALOR_TOTAL]")]
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Total", Description = "", Order = 33, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_TOTAL")]
        public System.Nullable<Decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                if (_ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true), Editable(true), Display(Name = "Filtro Rep", Description = "", Order = 34, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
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
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true), Editable(true), Display(Name = "Tabela Rep", Description = "", Order = 35, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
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
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Public Properties

        #region Public Composition Properties

        /// <summary>
        /// The entry's product lines, joined on Filial and RomaneioProduto as the lines' LojaEntradas association
        /// names them; never null.
        /// </summary>
        [DataMember(Name = "LojaEntradasProdutoList", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_LojaEntradas_LojaEntradasProduto", "Filial,RomaneioProduto", "Filial,RomaneioProduto", IsForeignKey = false),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include, Composition]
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
                    this.RaisePropertyChanged("LojaEntradasProdutoList");
                }
            }
        }
        #endregion

        #region Adjust Hierarchy For Saving
        /// <summary>
        /// Links to this entry the product lines of the change set that carry its keys and no parent yet (as its
        /// discrepancy record links its lines): each gets this entry as parent, and the entry lists them.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool returnValue = false;
            var childrenEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasProduto && ((LojaEntradasProduto)e.Entity).LojaEntradas == null && e.Associations == null && e.OriginalAssociations == null
                && ((LojaEntradasProduto)e.Entity).Filial == this.Filial && ((LojaEntradasProduto)e.Entity).RomaneioProduto == this.RomaneioProduto).ToList();
            if (childrenEntities.Count > 0 && LojaEntradasProdutoList.Count() == 0)
            {
                LojaEntradasProdutoList = childrenEntities.Select(e => (LojaEntradasProduto)e.Entity).ToList();
                var childrenEntitiesIndexList = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in childrenEntities)
                {
                    childrenEntitiesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LojaEntradasProduto)childEntity.Entity).LojaEntradas = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("LojaEntradas", new int[] { parentIndex });
                }
                returnValue = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaEntradasProdutoList", childrenEntitiesIndexList.ToArray());
            }
            return returnValue;
        }
        #endregion

        #region Class MetaData

        /// <summary>
        /// The entry's properties and the LOJA_ENTRADAS columns they are saved to (CodigoFilial, read through
        /// the branch, and the replication fields have no column).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_ENTRADAS").FirstOrDefault();
            if (metaDataEntity == null)
            {
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(LOJA_ENTRADAS),
                    QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS"
                };
                metaDataList.Add(metaDataEntity);
            }
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveNfe", Target = "CHAVE_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataBaixaPedido", Target = "DATA_BAIXA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEntradaConferida", Target = "DATA_ENTRADA_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataSaida", Target = "DATA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescTipoEntradaSaida", Target = "DESC_TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntradaCancelada", Target = "ENTRADA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntradaConferida", Target = "ENTRADA_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntradaEncerrada", Target = "ENTRADA_ENCERRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntradaPor", Target = "ENTRADA_POR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntradaSemProdutos", Target = "ENTRADA_SEM_PRODUTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorPreco", Target = "FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialOrigem", Target = "FILIAL_ORIGEM_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Fornecedor", Target = "FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PedidoStatusLoja", Target = "PEDIDO_STATUS_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeNaoConferida", Target = "QTDE_NAO_CONFERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusTransito", Target = "STATUS_TRANSITO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorNaoConferido", Target = "VALOR_NAO_CONFERIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            return metaDataList;
        }
        #endregion

        #region Metodo_Search

        /// <summary>
        /// Runs for searches only: an export that is not a full load (CARGA false) takes the entries the
        /// ETL repository lists for LOJA_ENTRADAS up to its read time and version, a page of PAGINACAO_TAKE
        /// keys, as the other entities of the part do; any other search is left as it came.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaEntradas> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var contextoPOS9503 = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9503;
            var filterExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            var carga = false;
            int paginacao = 0;
            if (!filterExporting.IsNullOrEmpty())
            {
                carga = (bool)filterExporting.GetExpressionValue("CARGA");
                paginacao = (int)filterExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            if (!filterExporting.IsNullOrEmpty() && !carga)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)filterExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)filterExporting.GetExpressionValue("VERSAO");
                searchDefinition = searchDefinition.Join(
                                    contextoPOS9503.LJ_ETL_REPOSITORIO.Where(entityR => entityR.TABELA == "LOJA_ENTRADAS" && entityR.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityR.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
                                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacao),
                                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                    (entity0, entity1) => entity0);
            }
        }
        #endregion
    }
}
