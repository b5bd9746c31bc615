// The members of PosPedido that its other files use and none declares: the backing fields of
// their properties, and the POS_PEDIDO columns its projections set (CodVendedor to IdCrmPfj,
// IdentificadorMobile, VoucherPromocional), written as its other properties are.
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    public partial class PosPedido
    {
        public PosPedido()
            : this(true)
        {
        }

        /// <summary>No column of the order has a default that the client sets, so setDefaults sets none.</summary>
        public PosPedido(bool setDefaults)
        {
        }

        private bool _Cancelado;
        private string _changeState;
        private string _CnpjIntermediador;
        private string _CodFormaPgto;
        private string _CodigoDesconto;
        private string _CodigoFilialRetirada;
        private string _CodigoPfj;
        private string _CodigoTabelaPreco;
        private string _CodLoja;
        private string _CodVendedor;
        private string _CpfCnpj;
        private DateTime? _DataParaTransferencia;
        private DateTime? _DataPedido;
        private bool? _DigitacaoEncerrada;
        private String _EmailRetorno;
        private byte? _ExLxTipoPreVenda;
        private string _ExOperacaoVenda;
        private string _ExSequencialPreVenda;
        private short _ExTipoPedido;
        private decimal? _FidelidadeIxranoUtilizados;
        private decimal? _Frete;
        private int? _IdCanalVendaLoja;
        private string _IdChavePedido;
        private int? _IdCrmPfj;
        private string _IdentificacaoPedidoCliente;
        private string _IdentificadorMobile;
        private string _IdEntregaOrigem;
        private Nullable<int> _IdFilialPfj;
        private Nullable<int> _IdIntermediador;
        private int _IdLoja;
        private Nullable<short> _IdMotivoCancelamento;
        private Nullable<short> _IdMotivoDesconto;
        private Nullable<int> _IdOperacaoVenda;
        private string _IdPedido;
        private string _IdPedidoOrigem;
        private Nullable<int> _IdTabPreco;
        private Nullable<int> _IdVendedor;
        private Nullable<bool> _IndicaFidelidade;
        private bool _IndicaLinxpay;
        private Nullable<byte> _LxPedidoOrigem;
        private Byte _LxStatusPedido;
        private System.Nullable<Int32> _LxTipoEntrega;
        private Byte _LxTipoPedido;
        private String _NomeClienteVarejo;
        private String _NomeVendedor;
        private String _NsuFidelidade;
        private String _NumeroPedido;
        private String _Obs;
        private Int32 _Pedido;
        private IEnumerable<PosPedidoDesconto> _PosPedidoDescontoList;
        private System.Collections.Generic.IEnumerable<PosPedidoEntrega> _PosPedidoEntregaList;
        private System.Collections.Generic.IEnumerable<PosPedidoItem> _PosPedidoItemList;
        private System.Collections.Generic.IEnumerable<PosPedidoPgto> _PosPedidoPgtoList;
        private System.Collections.Generic.IEnumerable<PosPedidoVendaPromocao> _PosPedidoVendaPromocaoList;
        private System.Collections.Generic.IEnumerable<PosPedidoVendedor> _PosPedidoVendedorList;
        private Decimal _QtdeEntregarTotal;
        private Decimal _QtdeLiquidaTotal;
        private String _urlImg;
        private System.Nullable<Decimal> _ValorDesconto;
        private System.Nullable<Decimal> _ValorTotalBruto;
        private System.Nullable<Decimal> _ValorTotalLiquido;
        private System.Nullable<Decimal> _ValorTroca;
        private string _VoucherPromocional;

        [DataMember(Name = "CodVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "CodVendedor", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.COD_VENDEDOR")]
        public string CodVendedor {
            get {
                return _CodVendedor;
            }
            set {
                if ((this._CodVendedor != value)) {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        [DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "CpfCnpj", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.CPF_CNPJ")]
        public string CpfCnpj {
            get {
                return _CpfCnpj;
            }
            set {
                if ((this._CpfCnpj != value)) {
                    this.ValidateProperty("CpfCnpj", value);
                    this.RaiseDataMemberChanging("CpfCnpj");
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "DataParaTransferencia", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia {
            get {
                return _DataParaTransferencia;
            }
            set {
                if ((this._DataParaTransferencia != value)) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [DataMember(Name = "DataPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "DataPedido", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.DATA_PEDIDO")]
        public DateTime? DataPedido {
            get {
                return _DataPedido;
            }
            set {
                if ((this._DataPedido != value)) {
                    this.ValidateProperty("DataPedido", value);
                    this.RaiseDataMemberChanging("DataPedido");
                    this._DataPedido = value;
                    this.RaiseDataMemberChanged("DataPedido");
                }
            }
        }

        [DataMember(Name = "DigitacaoEncerrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "DigitacaoEncerrada", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.DIGITACAO_ENCERRADA")]
        public bool? DigitacaoEncerrada {
            get {
                return _DigitacaoEncerrada;
            }
            set {
                if ((this._DigitacaoEncerrada != value)) {
                    this.ValidateProperty("DigitacaoEncerrada", value);
                    this.RaiseDataMemberChanging("DigitacaoEncerrada");
                    this._DigitacaoEncerrada = value;
                    this.RaiseDataMemberChanged("DigitacaoEncerrada");
                }
            }
        }

        [DataMember(Name = "ExLxTipoPreVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "ExLxTipoPreVenda", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.EX_LX_TIPO_PRE_VENDA")]
        public byte? ExLxTipoPreVenda {
            get {
                return _ExLxTipoPreVenda;
            }
            set {
                if ((this._ExLxTipoPreVenda != value)) {
                    this.ValidateProperty("ExLxTipoPreVenda", value);
                    this.RaiseDataMemberChanging("ExLxTipoPreVenda");
                    this._ExLxTipoPreVenda = value;
                    this.RaiseDataMemberChanged("ExLxTipoPreVenda");
                }
            }
        }

        [DataMember(Name = "ExOperacaoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "ExOperacaoVenda", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.EX_OPERACAO_VENDA")]
        public string ExOperacaoVenda {
            get {
                return _ExOperacaoVenda;
            }
            set {
                if ((this._ExOperacaoVenda != value)) {
                    this.ValidateProperty("ExOperacaoVenda", value);
                    this.RaiseDataMemberChanging("ExOperacaoVenda");
                    this._ExOperacaoVenda = value;
                    this.RaiseDataMemberChanged("ExOperacaoVenda");
                }
            }
        }

        [DataMember(Name = "ExSequencialPreVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "ExSequencialPreVenda", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA")]
        public string ExSequencialPreVenda {
            get {
                return _ExSequencialPreVenda;
            }
            set {
                if ((this._ExSequencialPreVenda != value)) {
                    this.ValidateProperty("ExSequencialPreVenda", value);
                    this.RaiseDataMemberChanging("ExSequencialPreVenda");
                    this._ExSequencialPreVenda = value;
                    this.RaiseDataMemberChanged("ExSequencialPreVenda");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "ExTipoPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "ExTipoPedido", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.EX_TIPO_PEDIDO")]
        public short ExTipoPedido {
            get {
                return _ExTipoPedido;
            }
            set {
                if ((this._ExTipoPedido != value)) {
                    this.ValidateProperty("ExTipoPedido", value);
                    this.RaiseDataMemberChanging("ExTipoPedido");
                    this._ExTipoPedido = value;
                    this.RaiseDataMemberChanged("ExTipoPedido");
                }
            }
        }

        [DataMember(Name = "FidelidadeIxranoUtilizados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "FidelidadeIxranoUtilizados", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS")]
        public decimal? FidelidadeIxranoUtilizados {
            get {
                return _FidelidadeIxranoUtilizados;
            }
            set {
                if ((this._FidelidadeIxranoUtilizados != value)) {
                    this.ValidateProperty("FidelidadeIxranoUtilizados", value);
                    this.RaiseDataMemberChanging("FidelidadeIxranoUtilizados");
                    this._FidelidadeIxranoUtilizados = value;
                    this.RaiseDataMemberChanged("FidelidadeIxranoUtilizados");
                }
            }
        }

        [DataMember(Name = "Frete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "Frete", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.FRETE")]
        public decimal? Frete {
            get {
                return _Frete;
            }
            set {
                if ((this._Frete != value)) {
                    this.ValidateProperty("Frete", value);
                    this.RaiseDataMemberChanging("Frete");
                    this._Frete = value;
                    this.RaiseDataMemberChanged("Frete");
                }
            }
        }

        [DataMember(Name = "IdCanalVendaLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "IdCanalVendaLoja", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.ID_CANAL_VENDA_LOJA")]
        public int? IdCanalVendaLoja {
            get {
                return _IdCanalVendaLoja;
            }
            set {
                if ((this._IdCanalVendaLoja != value)) {
                    this.ValidateProperty("IdCanalVendaLoja", value);
                    this.RaiseDataMemberChanging("IdCanalVendaLoja");
                    this._IdCanalVendaLoja = value;
                    this.RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }

        [DataMember(Name = "IdChavePedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "IdChavePedido", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.ID_CHAVE_PEDIDO")]
        [FunctionalPoint("FilterDataKey[POS_PEDIDO.ID_CHAVE_PEDIDO]")]
        public string IdChavePedido {
            get {
                return _IdChavePedido;
            }
            set {
                if ((this._IdChavePedido != value)) {
                    this.ValidateProperty("IdChavePedido", value);
                    this.RaiseDataMemberChanging("IdChavePedido");
                    this._IdChavePedido = value;
                    this.RaiseDataMemberChanged("IdChavePedido");
                }
            }
        }

        [DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "IdCrmPfj", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.ID_CRM_PFJ")]
        public int? IdCrmPfj {
            get {
                return _IdCrmPfj;
            }
            set {
                if ((this._IdCrmPfj != value)) {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }

        [DataMember(Name = "IdentificadorMobile", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "IdentificadorMobile", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.IDENTIFICADOR_MOBILE")]
        public string IdentificadorMobile {
            get {
                return _IdentificadorMobile;
            }
            set {
                if ((this._IdentificadorMobile != value)) {
                    this.ValidateProperty("IdentificadorMobile", value);
                    this.RaiseDataMemberChanging("IdentificadorMobile");
                    this._IdentificadorMobile = value;
                    this.RaiseDataMemberChanged("IdentificadorMobile");
                }
            }
        }

        [DataMember(Name = "VoucherPromocional", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(AutoGenerateField= true, Name = "VoucherPromocional", Description="", Order=0, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [BeltaroPublicationField( IsSuggestion = false , LookUpInfo = "", EdmKey="POS_PEDIDO.VOUCHER_PROMOCIONAL")]
        public string VoucherPromocional {
            get {
                return _VoucherPromocional;
            }
            set {
                if ((this._VoucherPromocional != value)) {
                    this.ValidateProperty("VoucherPromocional", value);
                    this.RaiseDataMemberChanging("VoucherPromocional");
                    this._VoucherPromocional = value;
                    this.RaiseDataMemberChanged("VoucherPromocional");
                }
            }
        }
    }
}
