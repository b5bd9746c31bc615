using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    /// <summary>
    /// The LOJA_ENTRADAS row as the service's queries project it (POS9503 model); the members are the ones its
    /// queries and submits use.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaEntradas")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS.ROMANEIO_PRODUTO,LOJA_ENTRADAS.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    public partial class LojaEntradas : Entity
    {
        private string _ChaveNfe;

        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CHAVE_NFE")]
        public string ChaveNfe
        {
            get
            {
                return this._ChaveNfe;
            }
            set
            {
                if ((this._ChaveNfe != value))
                {
                    this.ValidateProperty("ChaveNfe", value);
                    this.RaiseDataMemberChanging("ChaveNfe");
                    this._ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        private string _CodigoTabPreco;

        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if ((this._CodigoTabPreco != value))
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        private Nullable<DateTime> _DataBaixaPedido;

        [DataMember(Name = "DataBaixaPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_BAIXA_PEDIDO")]
        public Nullable<DateTime> DataBaixaPedido
        {
            get
            {
                return this._DataBaixaPedido;
            }
            set
            {
                if ((this._DataBaixaPedido != value))
                {
                    this.ValidateProperty("DataBaixaPedido", value);
                    this.RaiseDataMemberChanging("DataBaixaPedido");
                    this._DataBaixaPedido = value;
                    this.RaiseDataMemberChanged("DataBaixaPedido");
                }
            }
        }

        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA")]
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

        private Nullable<DateTime> _DataSaida;

        [DataMember(Name = "DataSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_SAIDA")]
        public Nullable<DateTime> DataSaida
        {
            get
            {
                return this._DataSaida;
            }
            set
            {
                if ((this._DataSaida != value))
                {
                    this.ValidateProperty("DataSaida", value);
                    this.RaiseDataMemberChanging("DataSaida");
                    this._DataSaida = value;
                    this.RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        private string _DescTipoEntradaSaida;

        [DataMember(Name = "DescTipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DESC_TIPO_ENTRADA_SAIDA")]
        public string DescTipoEntradaSaida
        {
            get
            {
                return this._DescTipoEntradaSaida;
            }
            set
            {
                if ((this._DescTipoEntradaSaida != value))
                {
                    this.ValidateProperty("DescTipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("DescTipoEntradaSaida");
                    this._DescTipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("DescTipoEntradaSaida");
                }
            }
        }

        private DateTime _Emissao;

        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.EMISSAO")]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        private bool _EntradaCancelada;

        [DataMember(IsRequired = true, Name = "EntradaCancelada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CANCELADA")]
        public bool EntradaCancelada
        {
            get
            {
                return this._EntradaCancelada;
            }
            set
            {
                if ((this._EntradaCancelada != value))
                {
                    this.ValidateProperty("EntradaCancelada", value);
                    this.RaiseDataMemberChanging("EntradaCancelada");
                    this._EntradaCancelada = value;
                    this.RaiseDataMemberChanged("EntradaCancelada");
                }
            }
        }

        private bool _EntradaConferida;

        [DataMember(IsRequired = true, Name = "EntradaConferida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CONFERIDA")]
        public bool EntradaConferida
        {
            get
            {
                return this._EntradaConferida;
            }
            set
            {
                if ((this._EntradaConferida != value))
                {
                    this.ValidateProperty("EntradaConferida", value);
                    this.RaiseDataMemberChanging("EntradaConferida");
                    this._EntradaConferida = value;
                    this.RaiseDataMemberChanged("EntradaConferida");
                }
            }
        }

        private Nullable<short> _EntradaEncerrada;

        [DataMember(Name = "EntradaEncerrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_ENCERRADA")]
        public Nullable<short> EntradaEncerrada
        {
            get
            {
                return this._EntradaEncerrada;
            }
            set
            {
                if ((this._EntradaEncerrada != value))
                {
                    this.ValidateProperty("EntradaEncerrada", value);
                    this.RaiseDataMemberChanging("EntradaEncerrada");
                    this._EntradaEncerrada = value;
                    this.RaiseDataMemberChanged("EntradaEncerrada");
                }
            }
        }

        private Nullable<int> _EntradaPor;

        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_POR")]
        public Nullable<int> EntradaPor
        {
            get
            {
                return this._EntradaPor;
            }
            set
            {
                if ((this._EntradaPor != value))
                {
                    this.ValidateProperty("EntradaPor", value);
                    this.RaiseDataMemberChanging("EntradaPor");
                    this._EntradaPor = value;
                    this.RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        private bool _EntradaSemProdutos;

        [DataMember(IsRequired = true, Name = "EntradaSemProdutos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS")]
        public bool EntradaSemProdutos
        {
            get
            {
                return this._EntradaSemProdutos;
            }
            set
            {
                if ((this._EntradaSemProdutos != value))
                {
                    this.ValidateProperty("EntradaSemProdutos", value);
                    this.RaiseDataMemberChanging("EntradaSemProdutos");
                    this._EntradaSemProdutos = value;
                    this.RaiseDataMemberChanged("EntradaSemProdutos");
                }
            }
        }

        private Nullable<decimal> _FatorPreco;

        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FATOR_PRECO")]
        public Nullable<decimal> FatorPreco
        {
            get
            {
                return this._FatorPreco;
            }
            set
            {
                if ((this._FatorPreco != value))
                {
                    this.ValidateProperty("FatorPreco", value);
                    this.RaiseDataMemberChanging("FatorPreco");
                    this._FatorPreco = value;
                    this.RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        private string _Filial;

        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        private string _FilialOrigemFk;

        [DataMember(Name = "FilialOrigemFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL_ORIGEM_FK")]
        public string FilialOrigemFk
        {
            get
            {
                return this._FilialOrigemFk;
            }
            set
            {
                if ((this._FilialOrigemFk != value))
                {
                    this.ValidateProperty("FilialOrigemFk", value);
                    this.RaiseDataMemberChanging("FilialOrigemFk");
                    this._FilialOrigemFk = value;
                    this.RaiseDataMemberChanged("FilialOrigemFk");
                }
            }
        }

        private string _Fornecedor;

        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FORNECEDOR")]
        public string Fornecedor
        {
            get
            {
                return this._Fornecedor;
            }
            set
            {
                if ((this._Fornecedor != value))
                {
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        private string _NumeroNfTransferencia;

        [DataMember(IsRequired = true, Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA")]
        public string NumeroNfTransferencia
        {
            get
            {
                return this._NumeroNfTransferencia;
            }
            set
            {
                if ((this._NumeroNfTransferencia != value))
                {
                    this.ValidateProperty("NumeroNfTransferencia", value);
                    this.RaiseDataMemberChanging("NumeroNfTransferencia");
                    this._NumeroNfTransferencia = value;
                    this.RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }

        private string _Obs;

        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.OBS")]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        private Nullable<short> _PedidoStatusLoja;

        [DataMember(Name = "PedidoStatusLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.PEDIDO_STATUS_LOJA")]
        public Nullable<short> PedidoStatusLoja
        {
            get
            {
                return this._PedidoStatusLoja;
            }
            set
            {
                if ((this._PedidoStatusLoja != value))
                {
                    this.ValidateProperty("PedidoStatusLoja", value);
                    this.RaiseDataMemberChanging("PedidoStatusLoja");
                    this._PedidoStatusLoja = value;
                    this.RaiseDataMemberChanged("PedidoStatusLoja");
                }
            }
        }

        private Nullable<int> _QtdeNaoConferida;

        [DataMember(Name = "QtdeNaoConferida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_NAO_CONFERIDA")]
        public Nullable<int> QtdeNaoConferida
        {
            get
            {
                return this._QtdeNaoConferida;
            }
            set
            {
                if ((this._QtdeNaoConferida != value))
                {
                    this.ValidateProperty("QtdeNaoConferida", value);
                    this.RaiseDataMemberChanging("QtdeNaoConferida");
                    this._QtdeNaoConferida = value;
                    this.RaiseDataMemberChanged("QtdeNaoConferida");
                }
            }
        }

        private Nullable<int> _QtdeTotal;

        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_TOTAL")]
        public Nullable<int> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                if ((this._QtdeTotal != value))
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        private string _Responsavel;

        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.RESPONSAVEL")]
        public string Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                if ((this._Responsavel != value))
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        private string _RomaneioNfSaida;

        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_NF_SAIDA")]
        public string RomaneioNfSaida
        {
            get
            {
                return this._RomaneioNfSaida;
            }
            set
            {
                if ((this._RomaneioNfSaida != value))
                {
                    this.ValidateProperty("RomaneioNfSaida", value);
                    this.RaiseDataMemberChanging("RomaneioNfSaida");
                    this._RomaneioNfSaida = value;
                    this.RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }

        private string _RomaneioProduto;

        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_PRODUTO")]
        public string RomaneioProduto
        {
            get
            {
                return this._RomaneioProduto;
            }
            set
            {
                if ((this._RomaneioProduto != value))
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        private string _SerieNfEntrada;

        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.SERIE_NF_ENTRADA")]
        public string SerieNfEntrada
        {
            get
            {
                return this._SerieNfEntrada;
            }
            set
            {
                if ((this._SerieNfEntrada != value))
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        private string _StatusTransito;

        [DataMember(Name = "StatusTransito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.STATUS_TRANSITO")]
        public string StatusTransito
        {
            get
            {
                return this._StatusTransito;
            }
            set
            {
                if ((this._StatusTransito != value))
                {
                    this.ValidateProperty("StatusTransito", value);
                    this.RaiseDataMemberChanging("StatusTransito");
                    this._StatusTransito = value;
                    this.RaiseDataMemberChanged("StatusTransito");
                }
            }
        }

        private string _TipoEntradaSaidaFk;

        [DataMember(Name = "TipoEntradaSaidaFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA_FK")]
        public string TipoEntradaSaidaFk
        {
            get
            {
                return this._TipoEntradaSaidaFk;
            }
            set
            {
                if ((this._TipoEntradaSaidaFk != value))
                {
                    this.ValidateProperty("TipoEntradaSaidaFk", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaidaFk");
                    this._TipoEntradaSaidaFk = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaidaFk");
                }
            }
        }

        private Nullable<decimal> _ValorNaoConferido;

        [DataMember(Name = "ValorNaoConferido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_NAO_CONFERIDO")]
        public Nullable<decimal> ValorNaoConferido
        {
            get
            {
                return this._ValorNaoConferido;
            }
            set
            {
                if ((this._ValorNaoConferido != value))
                {
                    this.ValidateProperty("ValorNaoConferido", value);
                    this.RaiseDataMemberChanging("ValorNaoConferido");
                    this._ValorNaoConferido = value;
                    this.RaiseDataMemberChanged("ValorNaoConferido");
                }
            }
        }

        private Nullable<decimal> _ValorTotal;

        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_TOTAL")]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        private string _CgcFornecedor;

        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CGC_FORNECEDOR")]
        public string CgcFornecedor
        {
            get
            {
                return this._CgcFornecedor;
            }
            set
            {
                if ((this._CgcFornecedor != value))
                {
                    this.ValidateProperty("CgcFornecedor", value);
                    this.RaiseDataMemberChanging("CgcFornecedor");
                    this._CgcFornecedor = value;
                    this.RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        private string _FiltroRep;

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        private string _TabelaRep;

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        private IEnumerable<LojaEntradasProduto> _LojaEntradasProdutoList;

        [DataMember(Name = "LojaEntradasProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaEntradas_LojaEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LojaEntradasProduto> LojaEntradasProdutoList
        {
            get
            {
                if (this._LojaEntradasProdutoList == null)
                {
                    this._LojaEntradasProdutoList = new List<LojaEntradasProduto>();
                }
                return this._LojaEntradasProdutoList;
            }
            set
            {
                if ((this._LojaEntradasProdutoList != value))
                {
                    this._LojaEntradasProdutoList = value;
                    this.RaisePropertyChanged("LojaEntradasProdutoList");
                }
            }
        }

        private string _CodigoFilial;

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData map = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_ENTRADAS").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9503.EDM.LOJA_ENTRADAS), QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS" };
                metaDataList.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveNfe", Target = "CHAVE_NFE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataBaixaPedido", Target = "DATA_BAIXA_PEDIDO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataSaida", Target = "DATA_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescTipoEntradaSaida", Target = "DESC_TIPO_ENTRADA_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaCancelada", Target = "ENTRADA_CANCELADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaConferida", Target = "ENTRADA_CONFERIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaEncerrada", Target = "ENTRADA_ENCERRADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaPor", Target = "ENTRADA_POR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaSemProdutos", Target = "ENTRADA_SEM_PRODUTOS", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorPreco", Target = "FATOR_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialOrigemFk", Target = "FILIAL_ORIGEM_FK", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fornecedor", Target = "FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PedidoStatusLoja", Target = "PEDIDO_STATUS_LOJA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeNaoConferida", Target = "QTDE_NAO_CONFERIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusTransito", Target = "STATUS_TRANSITO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEntradaSaidaFk", Target = "TIPO_ENTRADA_SAIDA_FK", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorNaoConferido", Target = "VALOR_NAO_CONFERIDO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotal", Target = "VALOR_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            return metaDataList;
        }
    }
}
