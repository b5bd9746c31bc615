using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO_ITEM")]
    public class LjvPedidoItemModel : ModelBase<LjvPedidoItemModel>
    {
        private Guid _IdPedidoItem;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO_ITEM")]
        public Guid IdPedidoItem { get => _IdPedidoItem; set => SetProperty(ref _IdPedidoItem, value, nameof(IdPedidoItem)); }
        private Guid? _IdPedidoItemRef;
        [Column("ID_PEDIDO_ITEM_REF")]
        public Guid? IdPedidoItemRef { get => _IdPedidoItemRef; set => SetProperty(ref _IdPedidoItemRef, value, nameof(IdPedidoItemRef)); }
        private Guid _IdPedido;
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private int _IdSku;
        [Column("ID_SKU")]
        public int IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private int? _IdSkuSolicitado;
        [Column("ID_SKU_SOLICITADO")]
        public int? IdSkuSolicitado { get => _IdSkuSolicitado; set => SetProperty(ref _IdSkuSolicitado, value, nameof(IdSkuSolicitado)); }
        private int? _IdSkuPreco;
        [Column("ID_SKU_PRECO")]
        public int? IdSkuPreco { get => _IdSkuPreco; set => SetProperty(ref _IdSkuPreco, value, nameof(IdSkuPreco)); }
        private int? _IdStkDeposito;
        [Column("ID_STK_DEPOSITO")]
        public int? IdStkDeposito { get => _IdStkDeposito; set => SetProperty(ref _IdStkDeposito, value, nameof(IdStkDeposito)); }
        private short? _IdMotivoCancelamento;
        [Column("ID_MOTIVO_CANCELAMENTO")]
        public short? IdMotivoCancelamento { get => _IdMotivoCancelamento; set => SetProperty(ref _IdMotivoCancelamento, value, nameof(IdMotivoCancelamento)); }
        private short? _IdMotivoDesconto;
        [Column("ID_MOTIVO_DESCONTO")]
        public short? IdMotivoDesconto { get => _IdMotivoDesconto; set => SetProperty(ref _IdMotivoDesconto, value, nameof(IdMotivoDesconto)); }
        private short _SeqItem;
        [Column("SEQ_ITEM")]
        public short SeqItem { get => _SeqItem; set => SetProperty(ref _SeqItem, value, nameof(SeqItem)); }
        private short? _SeqKit;
        [Column("SEQ_KIT")]
        public short? SeqKit { get => _SeqKit; set => SetProperty(ref _SeqKit, value, nameof(SeqKit)); }
        private string _CodBarra;
        [Column("COD_BARRA")]
        public string CodBarra { get => _CodBarra; set => SetProperty(ref _CodBarra, value, nameof(CodBarra)); }
        private string _NumeroSerie;
        [Column("NUMERO_SERIE")]
        public string NumeroSerie { get => _NumeroSerie; set => SetProperty(ref _NumeroSerie, value, nameof(NumeroSerie)); }
        private LxTipoItemEnum _LxTipoItem;
        [Column("LX_TIPO_ITEM")]
        public LxTipoItemEnum LxTipoItem { get => _LxTipoItem; set => SetProperty(ref _LxTipoItem, value, nameof(LxTipoItem)); }
        private LxTipoAtendimentoEnum _LxTipoAtendimento;
        [Column("LX_TIPO_ATENDIMENTO")]
        public LxTipoAtendimentoEnum LxTipoAtendimento { get => _LxTipoAtendimento; set => SetProperty(ref _LxTipoAtendimento, value, nameof(LxTipoAtendimento)); }
        private decimal _QtdeLiquidaItem;
        [Column("QTDE_LIQUIDA_ITEM")]
        public decimal QtdeLiquidaItem { get => _QtdeLiquidaItem; set => SetProperty(ref _QtdeLiquidaItem, value, nameof(QtdeLiquidaItem)); }
        private decimal _QtdeEntregarItem;
        [Column("QTDE_ENTREGAR_ITEM")]
        public decimal QtdeEntregarItem { get => _QtdeEntregarItem; set => SetProperty(ref _QtdeEntregarItem, value, nameof(QtdeEntregarItem)); }
        private decimal? _PrecoBrutoItem;
        [Column("PRECO_BRUTO_ITEM")]
        public decimal? PrecoBrutoItem { get => _PrecoBrutoItem; set => SetProperty(ref _PrecoBrutoItem, value, nameof(PrecoBrutoItem)); }
        private decimal? _DescontoItem;
        [Column("DESCONTO_ITEM")]
        public decimal? DescontoItem { get => _DescontoItem; set => SetProperty(ref _DescontoItem, value, nameof(DescontoItem)); }
        private decimal? _ValorItem;
        [Column("VALOR_ITEM")]
        public decimal? ValorItem { get => _ValorItem; set => SetProperty(ref _ValorItem, value, nameof(ValorItem)); }
        private bool _ItemCancelado;
        [Column("ITEM_CANCELADO")]
        public bool ItemCancelado { get => _ItemCancelado; set => SetProperty(ref _ItemCancelado, value, nameof(ItemCancelado)); }
        private decimal? _PorcentagemItemRateio;
        [Column("PORCENTAGEM_ITEM_RATEIO")]
        public decimal? PorcentagemItemRateio { get => _PorcentagemItemRateio; set => SetProperty(ref _PorcentagemItemRateio, value, nameof(PorcentagemItemRateio)); }
        private decimal? _ValorDescontoSubtotalRateio;
        [Column("VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        public decimal? ValorDescontoSubtotalRateio { get => _ValorDescontoSubtotalRateio; set => SetProperty(ref _ValorDescontoSubtotalRateio, value, nameof(ValorDescontoSubtotalRateio)); }
        private decimal? _ValorAcrescimoSubtotalRateio;
        [Column("VALOR_ACRESCIMO_SUBTOTAL_RATEIO")]
        public decimal? ValorAcrescimoSubtotalRateio { get => _ValorAcrescimoSubtotalRateio; set => SetProperty(ref _ValorAcrescimoSubtotalRateio, value, nameof(ValorAcrescimoSubtotalRateio)); }
        private decimal? _ValorLiquidoPago;
        [Column("VALOR_LIQUIDO_PAGO")]
        public decimal? ValorLiquidoPago { get => _ValorLiquidoPago; set => SetProperty(ref _ValorLiquidoPago, value, nameof(ValorLiquidoPago)); }
        private int? _CooOrigem;
        [Column("COO_ORIGEM")]
        public int? CooOrigem { get => _CooOrigem; set => SetProperty(ref _CooOrigem, value, nameof(CooOrigem)); }
        private string _DocumentoOrigem;
        [Column("DOCUMENTO_ORIGEM")]
        public string DocumentoOrigem { get => _DocumentoOrigem; set => SetProperty(ref _DocumentoOrigem, value, nameof(DocumentoOrigem)); }
        private string _DavSituacaoTribAliquota;
        [Column("DAV_SITUACAO_TRIB_ALIQUOTA")]
        public string DavSituacaoTribAliquota { get => _DavSituacaoTribAliquota; set => SetProperty(ref _DavSituacaoTribAliquota, value, nameof(DavSituacaoTribAliquota)); }
        private bool _IndicaEmbrulhaPresente;
        [Column("INDICA_EMBRULHA_PRESENTE")]
        public bool IndicaEmbrulhaPresente { get => _IndicaEmbrulhaPresente; set => SetProperty(ref _IndicaEmbrulhaPresente, value, nameof(IndicaEmbrulhaPresente)); }
        private string _ChequeCartao;
        [Column("CHEQUE_CARTAO")]
        public string ChequeCartao { get => _ChequeCartao; set => SetProperty(ref _ChequeCartao, value, nameof(ChequeCartao)); }
        private string _NsuTef;
        [Column("NSU_TEF")]
        public string NsuTef { get => _NsuTef; set => SetProperty(ref _NsuTef, value, nameof(NsuTef)); }
        private DateTime? _DataHoraTef;
        [Column("DATA_HORA_TEF")]
        public DateTime? DataHoraTef { get => _DataHoraTef; set => SetProperty(ref _DataHoraTef, value, nameof(DataHoraTef)); }
        private int? _IdSeqEntrega;
        [Column("ID_SEQ_ENTREGA")]
        public int? IdSeqEntrega { get => _IdSeqEntrega; set => SetProperty(ref _IdSeqEntrega, value, nameof(IdSeqEntrega)); }
        private decimal? _ValorFrete;
        [Column("VALOR_FRETE")]
        public decimal? ValorFrete { get => _ValorFrete; set => SetProperty(ref _ValorFrete, value, nameof(ValorFrete)); }
        private decimal? _TaxaManuseio;
        [Column("TAXA_MANUSEIO")]
        public decimal? TaxaManuseio { get => _TaxaManuseio; set => SetProperty(ref _TaxaManuseio, value, nameof(TaxaManuseio)); }
        private string _CodLojaDestino;
        [Column("COD_LOJA_DESTINO")]
        public string CodLojaDestino { get => _CodLojaDestino; set => SetProperty(ref _CodLojaDestino, value, nameof(CodLojaDestino)); }
        private string _QrCode;
        [Column("QRCODE")]
        public string QrCode { get => _QrCode; set => SetProperty(ref _QrCode, value, nameof(QrCode)); }
        private bool _IndicaBrindeItem;
        [Column("INDICA_BRINDE")]
        public bool IndicaBrindeItem { get => _IndicaBrindeItem; set => SetProperty(ref _IndicaBrindeItem, value, nameof(IndicaBrindeItem)); }
        private int? _QtdeItemPresente;
        [Column("QTDE_ITEM_PRESENTE")]
        public int? QtdeItemPresente { get => _QtdeItemPresente; set => SetProperty(ref _QtdeItemPresente, value, nameof(QtdeItemPresente)); }
        private bool? _IndicaPromoOff;
        [Column("INDICA_PROMO_OFF")]
        public bool? IndicaPromoOff { get => _IndicaPromoOff; set => SetProperty(ref _IndicaPromoOff, value, nameof(IndicaPromoOff)); }
    }
}
