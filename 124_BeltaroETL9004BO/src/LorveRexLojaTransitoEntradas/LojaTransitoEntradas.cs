using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    /// <summary>
    /// A transfer in transit to the store (LOJA_TRANSITO of the POS9508 model) as this service's queries
    /// project it, keyed by Filial plus RomaneioProduto, with the branch code read through FILIAIS and
    /// its product lines held as a composition. The members are the ones the service and its lines use.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaTransitoEntradas")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_TRANSITO.FILIAL,LOJA_TRANSITO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaTransitoEntradas,LojaTransitoEntradas.LojaTransitoEntradasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_TRANSITO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojaTransitoEntradas : Entity
    {
        private string _CgcFornecedor;
        private string _ChaveNfe;
        private string _CodFilial;
        private string _CodigoTabPreco;
        private Nullable<DateTime> _DataParaTransferencia;
        private DateTime _Emissao;
        private Nullable<int> _EntradaPor;
        private Nullable<decimal> _FatorPreco;
        private string _Filial;
        private string _FilialOrigem;
        private string _Fornecedor;
        private bool _LancadoLoja;
        private string _NumeroNfTransferencia;
        private string _Obs;
        private Nullable<decimal> _QtdeTotal;
        private string _Responsavel;
        private string _RomaneioNfSaida;
        private string _RomaneioProduto;
        private string _SerieNf;
        private string _SerieNfEntrada;
        private string _TipoEntradaSaida;
        private Nullable<decimal> _ValorTotal;
        private IEnumerable<LojaTransitoEntradasProduto> _LojaTransitoEntradasProdutoList;

        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CGC_FORNECEDOR]")]
        [Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CGC_FORNECEDOR")]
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
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CHAVE_NFE]")]
        [Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CHAVE_NFE")]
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

        [DataMember(Name = "CodFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [FunctionalPoint("IsEditable[false];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAIS.COD_FILIAL]")]
        [Display(Name = "Cod Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAIS.COD_FILIAL")]
        [RoundtripOriginal()]
        public string CodFilial
        {
            get
            {
                return _CodFilial;
            }
            set
            {
                if (_CodFilial != value)
                {
                    ValidateProperty("CodFilial", value);
                    RaiseDataMemberChanging("CodFilial");
                    _CodFilial = value;
                    RaiseDataMemberChanged("CodFilial");
                }
            }
        }

        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CODIGO_TAB_PRECO]")]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CODIGO_TAB_PRECO")]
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

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA")]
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

        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.EMISSAO]")]
        [Display(Name = "Emissao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.EMISSAO")]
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

        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ENTRADA_POR]")]
        [Display(Name = "Entrada Por", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ENTRADA_POR")]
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

        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FATOR_PRECO]")]
        [Display(Name = "Fator Preco", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FATOR_PRECO")]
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
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL]")]
        [Display(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL")]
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
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]")]
        [Display(Name = "Filial Origem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL_ORIGEM")]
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
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FORNECEDOR]")]
        [Display(Name = "Fornecedor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FORNECEDOR")]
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

        [DataMember(IsRequired = true, Name = "LancadoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.LANCADO_LOJA]")]
        [Display(Name = "Lancado Loja", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.LANCADO_LOJA")]
        [RoundtripOriginal()]
        public bool LancadoLoja
        {
            get
            {
                return _LancadoLoja;
            }
            set
            {
                if (_LancadoLoja != value)
                {
                    ValidateProperty("LancadoLoja", value);
                    RaiseDataMemberChanging("LancadoLoja");
                    _LancadoLoja = value;
                    RaiseDataMemberChanged("LancadoLoja");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA]")]
        [Display(Name = "Numero Nf Transferencia", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA")]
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
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.OBS]")]
        [Display(Name = "Obs", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.OBS")]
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

        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.QTDE_TOTAL]")]
        [Display(Name = "Qtde Total", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.QTDE_TOTAL")]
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
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.RESPONSAVEL]")]
        [Display(Name = "Responsavel", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.RESPONSAVEL")]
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
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]")]
        [Display(Name = "Romaneio Nf Saida", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_NF_SAIDA")]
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
        [FunctionalPoint("IsEditable[true];IsNull[false];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
        [Display(Name = "Romaneio Produto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_PRODUTO")]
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

        [DataMember(Name = "SerieNf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.SERIE_NF]")]
        [Display(Name = "Serie Nf", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF")]
        [RoundtripOriginal()]
        public string SerieNf
        {
            get
            {
                return _SerieNf;
            }
            set
            {
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.SERIE_NF_ENTRADA]")]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF_ENTRADA")]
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

        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.TIPO_ENTRADA_SAIDA]")]
        [Display(Name = "Tipo Entrada Saida", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.TIPO_ENTRADA_SAIDA")]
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

        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.VALOR_TOTAL]")]
        [Display(Name = "Valor Total", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.VALOR_TOTAL")]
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

        [DataMember(Name = "LojaTransitoEntradasProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaTransitoEntradas_LojaTransitoEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LojaTransitoEntradasProduto> LojaTransitoEntradasProdutoList
        {
            get
            {
                if (_LojaTransitoEntradasProdutoList == null)
                {
                    _LojaTransitoEntradasProdutoList = new List<LojaTransitoEntradasProduto>();
                }
                return _LojaTransitoEntradasProdutoList;
            }
            set
            {
                if (_LojaTransitoEntradasProdutoList != value)
                {
                    _LojaTransitoEntradasProdutoList = value;
                    RaisePropertyChanged("LojaTransitoEntradasProdutoList");
                }
            }
        }

        /// <summary>
        /// Check for fatherless children: lines of this record sent in the same change set without
        /// association are linked to it, while it holds no lines.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool addedAssociation = false;
            var childrenFound = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTransitoEntradasProduto && ((LojaTransitoEntradasProduto)e.Entity).LojaTransitoEntradas == null && e.Associations == null && e.OriginalAssociations == null && ((LojaTransitoEntradasProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaTransitoEntradasProduto)e.Entity).Filial == this.Filial).ToList();
            if (childrenFound.Count > 0 && LojaTransitoEntradasProdutoList.Count() == 0)
            {
                LojaTransitoEntradasProdutoList = childrenFound.Select(e => (LojaTransitoEntradasProduto)e.Entity).ToList();
                var childrenIndexes = new List<int>();
                var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var child in childrenFound)
                {
                    childrenIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((LojaTransitoEntradasProduto)child.Entity).LojaTransitoEntradas = this;
                    child.Associations = new Dictionary<string, int[]>();
                    child.Associations.Add("LojaTransitoEntradas", new int[] { thisIndex });
                }
                addedAssociation = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaTransitoEntradasProdutoList", childrenIndexes.ToArray());
            }
            return addedAssociation;
        }

        /// <summary>
        /// The column map of POS9508.LOJA_TRANSITO, added to whatever the base class returns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metamaps = base.CreateMetaDataMaps();
            var edm = metamaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_TRANSITO").FirstOrDefault();
            if (edm == null)
            {
                edm = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_TRANSITO),
                    QualifiedEntitySetName = "POS9508.LOJA_TRANSITO",
                };
                metamaps.Add(edm);
            }
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveNfe", Target = "CHAVE_NFE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaPor", Target = "ENTRADA_POR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorPreco", Target = "FATOR_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialOrigem", Target = "FILIAL_ORIGEM", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fornecedor", Target = "FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancadoLoja", Target = "LANCADO_LOJA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edm.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotal", Target = "VALOR_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            return metamaps;
        }
    }
}
