using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO")]
    public class LjvPedidoModel : ModelBase<LjvPedidoModel>
    {
        private Guid _IdPedido;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private int _IdLoja;
        [Column("ID_LOJA")]
        public int IdLoja { get => _IdLoja; set => SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        private int? _IdFilialPfj;
        [Column("ID_FILIAL_PFJ")]
        public int? IdFilialPfj { get => _IdFilialPfj; set => SetProperty(ref _IdFilialPfj, value, nameof(IdFilialPfj)); }
        private string _CodLoja;
        [Column("COD_LOJA")]
        public string CodLoja { get => _CodLoja; set => SetProperty(ref _CodLoja, value, nameof(CodLoja)); }
        private int? _IdTabPreco;
        [Column("ID_TAB_PRECO")]
        public int? IdTabPreco { get => _IdTabPreco; set => SetProperty(ref _IdTabPreco, value, nameof(IdTabPreco)); }
        private int? _IdCrmPfj;
        [Column("ID_CRM_PFJ")]
        public int? IdCrmPfj { get => _IdCrmPfj; set => SetProperty(ref _IdCrmPfj, value, nameof(IdCrmPfj)); }
        private Guid? _IdEcfOperacao;
        [Column("ID_ECF_OPERACAO")]
        public Guid? IdEcfOperacao { get => _IdEcfOperacao; set => SetProperty(ref _IdEcfOperacao, value, nameof(IdEcfOperacao)); }
        private int? _IdCanalVendaLoja;
        [Column("ID_CANAL_VENDA_LOJA")]
        public int? IdCanalVendaLoja { get => _IdCanalVendaLoja; set => SetProperty(ref _IdCanalVendaLoja, value, nameof(IdCanalVendaLoja)); }
        private int? _IdStkDepositoPadrao;
        [Column("ID_STK_DEPOSITO_PADRAO")]
        public int? IdStkDepositoPadrao { get => _IdStkDepositoPadrao; set => SetProperty(ref _IdStkDepositoPadrao, value, nameof(IdStkDepositoPadrao)); }
        private string _NomeClienteVarejo;
        [Column("NOME_CLIENTE_VAREJO")]
        public string NomeClienteVarejo { get => _NomeClienteVarejo; set => SetProperty(ref _NomeClienteVarejo, value, nameof(NomeClienteVarejo)); }
        private string _EmailClienteVarejo;
        [Column("EMAIL_CLIENTE_VAREJO")]
        public string EmailClienteVarejo { get => _EmailClienteVarejo; set => SetProperty(ref _EmailClienteVarejo, value, nameof(EmailClienteVarejo)); }
        private string _CpfCnpj;
        [Column("CPF_CNPJ")]
        public string CpfCnpj { get => _CpfCnpj; set => SetProperty(ref _CpfCnpj, value, nameof(CpfCnpj)); }
        private string _NumeroPedido;
        [Column("NUMERO_PEDIDO")]
        public string NumeroPedido { get => _NumeroPedido; set => SetProperty(ref _NumeroPedido, value, nameof(NumeroPedido)); }
        private string _IdentificacaoPedido;
        [Column("IDENTIFICACAO_PEDIDO")]
        public string IdentificacaoPedido { get => _IdentificacaoPedido; set => SetProperty(ref _IdentificacaoPedido, value, nameof(IdentificacaoPedido)); }
        private string _IdentificadorMobile;
        [Column("IDENTIFICADOR_MOBILE")]
        public string IdentificadorMobile { get => _IdentificadorMobile; set => SetProperty(ref _IdentificadorMobile, value, nameof(IdentificadorMobile)); }
        private DateTime _DataPedido;
        [Column("DATA_PEDIDO")]
        public DateTime DataPedido { get => _DataPedido; set => SetProperty(ref _DataPedido, value, nameof(DataPedido)); }
        private DateTime? _HoraInicioPedido;
        [Column("HORA_INICIO_PEDIDO")]
        public DateTime? HoraInicioPedido { get => _HoraInicioPedido; set => SetProperty(ref _HoraInicioPedido, value, nameof(HoraInicioPedido)); }
        private DateTime? _DataHoraFimPedido;
        [Column("DATA_HORA_FIM_PEDIDO")]
        public DateTime? DataHoraFimPedido { get => _DataHoraFimPedido; set => SetProperty(ref _DataHoraFimPedido, value, nameof(DataHoraFimPedido)); }
        private byte _LxTipoPedido;
        [Column("LX_TIPO_PEDIDO")]
        public byte LxTipoPedido { get => _LxTipoPedido; set => SetProperty(ref _LxTipoPedido, value, nameof(LxTipoPedido)); }
        private byte _LxStatusPedido;
        [Column("LX_STATUS_PEDIDO")]
        public byte LxStatusPedido { get => _LxStatusPedido; set => SetProperty(ref _LxStatusPedido, value, nameof(LxStatusPedido)); }
        private LxPedidoOrigemEnum _LxPedidoOrigem;
        [Column("LX_PEDIDO_ORIGEM")]
        public LxPedidoOrigemEnum LxPedidoOrigem { get => _LxPedidoOrigem; set => SetProperty(ref _LxPedidoOrigem, value, nameof(LxPedidoOrigem)); }
        private decimal _QtdeLiquidaTotal;
        [Column("QTDE_LIQUIDA_TOTAL")]
        public decimal QtdeLiquidaTotal { get => _QtdeLiquidaTotal; set => SetProperty(ref _QtdeLiquidaTotal, value, nameof(QtdeLiquidaTotal)); }
        private decimal _QtdeEntregarTotal;
        [Column("QTDE_ENTREGAR_TOTAL")]
        public decimal QtdeEntregarTotal { get => _QtdeEntregarTotal; set => SetProperty(ref _QtdeEntregarTotal, value, nameof(QtdeEntregarTotal)); }
        private decimal? _ValorDesconto;
        [Column("VALOR_DESCONTO")]
        public decimal? ValorDesconto { get => _ValorDesconto; set => SetProperty(ref _ValorDesconto, value, nameof(ValorDesconto)); }
        private decimal? _ValorTotalBruto;
        [Column("VALOR_TOTAL_BRUTO")]
        public decimal? ValorTotalBruto { get => _ValorTotalBruto; set => SetProperty(ref _ValorTotalBruto, value, nameof(ValorTotalBruto)); }
        private decimal? _ValorTotalLiquido;
        [Column("VALOR_TOTAL_LIQUIDO")]
        public decimal? ValorTotalLiquido { get => _ValorTotalLiquido; set => SetProperty(ref _ValorTotalLiquido, value, nameof(ValorTotalLiquido)); }
        private long? _NumeroPrevendaDav;
        [Column("NUMERO_PREVENDA_DAV")]
        public long? NumeroPrevendaDav { get => _NumeroPrevendaDav; set => SetProperty(ref _NumeroPrevendaDav, value, nameof(NumeroPrevendaDav)); }
        private bool _IndicaImpressoECF;
        [Column("INDICA_IMPRESSO_ECF")]
        public bool IndicaImpressoECF { get => _IndicaImpressoECF; set => SetProperty(ref _IndicaImpressoECF, value, nameof(IndicaImpressoECF)); }
        private bool _IndicaSplit;
        [Column("INDICA_SPLIT")]
        public bool IndicaSplit { get => _IndicaSplit; set => SetProperty(ref _IndicaSplit, value, nameof(IndicaSplit)); }
        private string _VoucherPromocional;
        [Column("VOUCHER_PROMOCIONAL")]
        public string VoucherPromocional { get => _VoucherPromocional; set => SetProperty(ref _VoucherPromocional, value, nameof(VoucherPromocional)); }
        private string _ChannelId;
        [Column("CHANNEL_ID")]
        public string ChannelId { get => _ChannelId; set => SetProperty(ref _ChannelId, value, nameof(ChannelId)); }
        private int _ContadorRequisicaoExterna;
        [Column("CONTADOR_REQUISICAO_EXTERNA")]
        public int ContadorRequisicaoExterna { get => _ContadorRequisicaoExterna; set => SetProperty(ref _ContadorRequisicaoExterna, value, nameof(ContadorRequisicaoExterna)); }
        private string _MerchantOrderId;
        [Column("MERCHANT_ORDER_ID")]
        public string MerchantOrderId { get => _MerchantOrderId; set => SetProperty(ref _MerchantOrderId, value, nameof(MerchantOrderId)); }
        private string _TransactionNumberNSU;
        [Column("TRANSACTION_NUMBER_NSU")]
        public string TransactionNumberNSU { get => _TransactionNumberNSU; set => SetProperty(ref _TransactionNumberNSU, value, nameof(TransactionNumberNSU)); }
        private string _ResponseCheckout;
        [Column("RESPONSE_CHECKOUT")]
        public string ResponseCheckout { get => _ResponseCheckout; set => SetProperty(ref _ResponseCheckout, value, nameof(ResponseCheckout)); }
        private string _ResponseConsult;
        [Column("RESPONSE_CONSULT")]
        public string ResponseConsult { get => _ResponseConsult; set => SetProperty(ref _ResponseConsult, value, nameof(ResponseConsult)); }
        private string _ResponseCancel;
        [Column("RESPONSE_CANCEL")]
        public string ResponseCancel { get => _ResponseCancel; set => SetProperty(ref _ResponseCancel, value, nameof(ResponseCancel)); }
        private string _StatusLinkPgto;
        [Column("STATUS_LINK_PGTO")]
        public string StatusLinkPgto { get => _StatusLinkPgto; set => SetProperty(ref _StatusLinkPgto, value, nameof(StatusLinkPgto)); }
        private string _LastTransactionStatus;
        [Column("LAST_TRANSACTION_STATUS")]
        public string LastTransactionStatus { get => _LastTransactionStatus; set => SetProperty(ref _LastTransactionStatus, value, nameof(LastTransactionStatus)); }
        private decimal? _ShippingAmountLinkPgto;
        [Column("SHIPPING_AMOUNT_LINK_PGTO")]
        public decimal? ShippingAmountLinkPgto { get => _ShippingAmountLinkPgto; set => SetProperty(ref _ShippingAmountLinkPgto, value, nameof(ShippingAmountLinkPgto)); }
        private int? _LxTipoEntrega;
        [Column("LX_TIPO_ENTREGA")]
        public int? LxTipoEntrega { get => _LxTipoEntrega; set => SetProperty(ref _LxTipoEntrega, value, nameof(LxTipoEntrega)); }
        private string _CrmPfjData;
        [Column("CRM_PFJ_DATA")]
        public string CrmPfjData { get => _CrmPfjData; set => SetProperty(ref _CrmPfjData, value, nameof(CrmPfjData)); }
        private int _TentativasFaturamentoAutomatico;
        [Column("TENTATIVAS_FATURAMENTO_AUTOMATICO")]
        public int TentativasFaturamentoAutomatico { get => _TentativasFaturamentoAutomatico; set => SetProperty(ref _TentativasFaturamentoAutomatico, value, nameof(TentativasFaturamentoAutomatico)); }
        private string _MensagemFaturamentoAutomatico;
        [Column("MENSAGEM_FATURAMENTO_AUTOMATICO")]
        public string MensagemFaturamentoAutomatico { get => _MensagemFaturamentoAutomatico; set => SetProperty(ref _MensagemFaturamentoAutomatico, value, nameof(MensagemFaturamentoAutomatico)); }
        private string _CnpjIntermediador;
        [Column("CNPJ_INTERMEDIADOR")]
        public string CnpjIntermediador { get => _CnpjIntermediador; set => SetProperty(ref _CnpjIntermediador, value, nameof(CnpjIntermediador)); }
        private bool? _IndicaFidelidade;
        [Column("INDICA_FIDELIDADE")]
        public bool? IndicaFidelidade { get => _IndicaFidelidade; set => SetProperty(ref _IndicaFidelidade, value, nameof(IndicaFidelidade)); }
        private decimal? _FidelidadeIxranoUtilizados;
        [Column("FIDELIDADE_IXRANO_UTILIZADOS")]
        public decimal? FidelidadeIxranoUtilizados { get => _FidelidadeIxranoUtilizados; set => SetProperty(ref _FidelidadeIxranoUtilizados, value, nameof(FidelidadeIxranoUtilizados)); }
    }
}
