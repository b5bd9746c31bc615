/*
 * Maps one row of the LJV_ATENDIMENTO_ITEM table to an object through SQLite attribute mapping:
 * the Table attribute names the table, and each property's Column attribute names its column. Each
 * value sits in a private backing field, and almost every setter passes the new value and a
 * reference to that field to the inherited SetProperty of ModelBase<LjvAtendimentoItemModel>. The
 * class has no other behaviour: it computes nothing, checks nothing and does not read or write the
 * database itself. Nullable property types let a value stay unset as null, while non-nullable ones
 * read as their type's default until assigned.
 */
using SQLite;

using System;

namespace Beltaro.OmniPOS
{
    [Table("LJV_ATENDIMENTO_ITEM")]
    public class LjvAtendimentoItemModel
        : ModelBase<LjvAtendimentoItemModel>
    {
        #region Atributos

        /// <summary>
        /// Backing fields for the mapped properties below, one per column. In the code shown they
        /// are touched only by their matching property, and each field's type mirrors its
        /// property's type exactly, so changing one means changing both.
        /// </summary>
        private Guid _IdAtendimentoItem;
        /// <summary>
        /// Nullable, unlike the item's own key, so an item can exist without pointing at any other
        /// item row.
        /// </summary>
        private Guid? _IdAtendimentoItemRef;
        private Guid _IdAtendimento;
        private Int32 _IdBeltaro;
        private Int32? _IdSku;
        private Int32? _IdSkuSolicitado;
        private Int32? _IdSkuPreco;
        private Int32? _IdStkDeposito;
        /// <summary>
        /// Int16 limits this id to the range -32768 to 32767, and null leaves it unset.
        /// </summary>
        private Int16? _IdMotivoCancelamento;
        private Guid? _IdPedido;
        private Guid? _IdPedidoItem;
        private Boolean _IndicaItemPedido;
        private Boolean _IndicaItemVenda;
        private Boolean _IndicaItemFiscal;
        private Int16 _SeqItem;
        private Int16 _SeqItemEcf;
        private String _CodigoBarra;
        private String _NumeroSerie;
        private LxTipoItemEnum _LxTipoItem;
        private Decimal _QtdeItem;
        private Decimal? _PrecoBrutoItem;
        private Decimal? _DescontoItem;
        private Decimal? _ValorItem;
        private Boolean _ItemCancelado;
        private Boolean _ItemCanceladoEcf;
        private Decimal? _PorcentagemItemRateio;
        private Decimal? _ValorDescontoSubtotalRateio;
        private Decimal? _ValorAcrescimoSubtotalRateio;
        private Decimal? _ValorLiquidoPago;
        private String _CodCfop;
        private String _CodFiscalOrigem;
        private String _CodClassifFiscal;
        private Guid? _IdCaixaRecebimento;
        private Boolean _IndicaPresente;
        private int? _CooOrigem;
        private short? _EcfOrigem;
        private string _LxHash;
        private string _DocumentoOrigem;
        private string _CnpjLojaOrigem;
        private string _CodCest;
        private short? _SeqKit;
        private string _CodBeneficioFiscal;
        private string _EcommerceOrderId;
        private string _TransactionNumber;
        private string _CodLojaDestino;
        private string _OrderId;
        private string _EcommerceOrderGroup;
        private string _DescSkuExterno;
        private string _ChannelId;
        private Int32? _IdSkuExterno;
        private Int32? _Volume;
        private string _Unidade;
        private Decimal? _TaxaManuseio;
        private Decimal? _ValorFrete;
        private Guid? _IdTransacao;
        private string _GiftCardPassword;
        private Boolean _IndicaBrindeItem;
        private string _IdSkuOms;
        private Int32? _NumeroNfReferenciada;
        private string _SerieNfReferenciada;
        private DateTime? _DataEmissaoNfReferenciada;
        private string _ChaveNfReferenciada;
        private Boolean _IndicaItemConsignado;
        private string _IdRequisicaoConsignacao;
        private string _CodigoEPC;
        private string _QrCode;
        private string _ObsItemFiscal;
        private bool? _EnvioEPC;
        private DateTime? _DataEnvioEPC;
        private string _ObservacaoEpc;
        private Int32? _QtdeItemPresente;
        private bool _IndicaPromoOff;

        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Row key. The same column name and Guid type appear as a key column in
        /// LjvAtendimentoItemVendedorModel, which is how a seller row points back to an item.
        /// Although AutoIncrement is declared, the key is a Guid, so it is never a running integer.
        /// </summary>
        [PrimaryKey, AutoIncrement, Column("ID_ATENDIMENTO_ITEM")]
        public Guid IdAtendimentoItem { get { return _IdAtendimentoItem; } set { SetProperty(ref _IdAtendimentoItem, value); } }

        [Column("ID_ATENDIMENTO_ITEM_REF")]
        public Guid? IdAtendimentoItemRef { get { return _IdAtendimentoItemRef; } set { SetProperty(ref _IdAtendimentoItemRef, value); } }

        /// <summary>
        /// Non-nullable, so an item row cannot hold null here, and code that builds an item must
        /// assign it.
        /// </summary>
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento { get { return _IdAtendimento; } set { SetProperty(ref _IdAtendimento, value); } }

        /// <summary>
        /// Plain Int32 with the same column name and type as in LjvAtendimentoItemVendedorModel,
        /// and it reads as 0 until set.
        /// </summary>
        [Column("ID_BELTARO")]
        public Int32 IdBeltaro { get { return _IdBeltaro; } set { SetProperty(ref _IdBeltaro, value); } }

        /// <summary>
        /// IdSku, IdSkuSolicitado and IdSkuPreco are three separate nullable ids, and no link
        /// between them is enforced here, so any of them may differ from the others or stay null.
        /// </summary>
        [Column("ID_SKU")]
        public Int32? IdSku { get { return _IdSku; } set { SetProperty(ref _IdSku, value); } }

        [Column("ID_SKU_SOLICITADO")]
        public Int32? IdSkuSolicitado { get { return _IdSkuSolicitado; } set { SetProperty(ref _IdSkuSolicitado, value); } }

        [Column("ID_SKU_PRECO")]
        public Int32? IdSkuPreco { get { return _IdSkuPreco; } set { SetProperty(ref _IdSkuPreco, value); } }

        [Column("ID_STK_DEPOSITO")]
        public Int32? IdStkDeposito { get { return _IdStkDeposito; } set { SetProperty(ref _IdStkDeposito, value); } }

        [Column("ID_MOTIVO_CANCELAMENTO")]
        public Int16? IdMotivoCancelamento { get { return _IdMotivoCancelamento; } set { SetProperty(ref _IdMotivoCancelamento, value); } }

        [Column("ID_PEDIDO")]
        public Guid? IdPedido { get { return _IdPedido; } set { SetProperty(ref _IdPedido, value); } }

        [Column("ID_PEDIDO_ITEM")]
        public Guid? IdPedidoItem { get { return _IdPedidoItem; } set { SetProperty(ref _IdPedidoItem, value); } }

        /// <summary>
        /// The three Indica flags are independent Booleans, and nothing in the class stops an item
        /// from having all three set, some of them, or none.
        /// </summary>
        [Column("INDICA_ITEM_PEDIDO")]
        public Boolean IndicaItemPedido { get { return _IndicaItemPedido; } set { SetProperty(ref _IndicaItemPedido, value); } }

        [Column("INDICA_ITEM_VENDA")]
        public Boolean IndicaItemVenda { get { return _IndicaItemVenda; } set { SetProperty(ref _IndicaItemVenda, value); } }

        [Column("INDICA_ITEM_FISCAL")]
        public Boolean IndicaItemFiscal { get { return _IndicaItemFiscal; } set { SetProperty(ref _IndicaItemFiscal, value); } }

        /// <summary>
        /// Int16 caps both sequences at 32767. SeqItem and SeqItemEcf are stored separately, so the
        /// two numberings drift apart if a caller updates only one.
        /// </summary>
        [Column("SEQ_ITEM")]
        public Int16 SeqItem { get { return _SeqItem; } set { SetProperty(ref _SeqItem, value); } }

        [Column("SEQ_ITEM_ECF")]
        public Int16 SeqItemEcf { get { return _SeqItemEcf; } set { SetProperty(ref _SeqItemEcf, value); } }

        [Column("CODIGO_BARRA")]
        public String CodigoBarra { get { return _CodigoBarra; } set { SetProperty(ref _CodigoBarra, value); } }

        [Column("NUMERO_SERIE")]
        public String NumeroSerie { get { return _NumeroSerie; } set { SetProperty(ref _NumeroSerie, value); } }

        [Column("LX_TIPO_ITEM")]
        public LxTipoItemEnum LxTipoItem { get { return _LxTipoItem; } set { SetProperty(ref _LxTipoItem, value); } }

        /// <summary>
        /// Decimal and non-nullable, so a fractional quantity such as 0.5 fits, and a quantity is
        /// always present even when every price below is null.
        /// </summary>
        [Column("QTDE_ITEM")]
        public Decimal QtdeItem { get { return _QtdeItem; } set { SetProperty(ref _QtdeItem, value); } }

        /// <summary>
        /// PrecoBrutoItem, DescontoItem and ValorItem are each stored as given. Nothing here
        /// derives ValorItem from the other two, so code that changes one must update the others
        /// itself.
        /// </summary>
        [Column("PRECO_BRUTO_ITEM")]
        public Decimal? PrecoBrutoItem { get { return _PrecoBrutoItem; } set { SetProperty(ref _PrecoBrutoItem, value); } }

        [Column("DESCONTO_ITEM")]
        public Decimal? DescontoItem { get { return _DescontoItem; } set { SetProperty(ref _DescontoItem, value); } }

        [Column("VALOR_ITEM")]
        public Decimal? ValorItem { get { return _ValorItem; } set { SetProperty(ref _ValorItem, value); } }

        /// <summary>
        /// These are two independent cancel flags: setting ItemCancelado does not touch
        /// ItemCanceladoEcf or the reverse, and neither flag clears the item's values.
        /// </summary>
        [Column("ITEM_CANCELADO")]
        public Boolean ItemCancelado { get { return _ItemCancelado; } set { SetProperty(ref _ItemCancelado, value); } }

        [Column("ITEM_CANCELADO_ECF")]
        public Boolean ItemCanceladoEcf { get { return _ItemCanceladoEcf; } set { SetProperty(ref _ItemCanceladoEcf, value); } }

        /// <summary>
        /// The three rateio values and ValorLiquidoPago are not computed in this class. Each is
        /// only stored, and null stays distinct from 0.
        /// </summary>
        [Column("PORCENTAGEM_ITEM_RATEIO")]
        public Decimal? PorcentagemItemRateio { get { return _PorcentagemItemRateio; } set { SetProperty(ref _PorcentagemItemRateio, value); } }

        [Column("VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        public Decimal? ValorDescontoSubtotalRateio { get { return _ValorDescontoSubtotalRateio; } set { SetProperty(ref _ValorDescontoSubtotalRateio, value); } }

        [Column("VALOR_ACRESCIMO_SUBTOTAL_RATEIO")]
        public Decimal? ValorAcrescimoSubtotalRateio { get { return _ValorAcrescimoSubtotalRateio; } set { SetProperty(ref _ValorAcrescimoSubtotalRateio, value); } }

        [Column("VALOR_LIQUIDO_PAGO")]
        public Decimal? ValorLiquidoPago { get { return _ValorLiquidoPago; } set { SetProperty(ref _ValorLiquidoPago, value); } }

        /// <summary>
        /// These codes are plain strings with no length or format check here. Whatever is assigned,
        /// including null or empty, goes to SetProperty unchanged.
        /// </summary>
        [Column("COD_CFOP")]
        public String CodCfop { get { return _CodCfop; } set { SetProperty(ref _CodCfop, value); } }

        [Column("COD_FISCAL_ORIGEM")]
        public String CodFiscalOrigem { get { return _CodFiscalOrigem; } set { SetProperty(ref _CodFiscalOrigem, value); } }

        [Column("COD_CLASSIF_FISCAL")]
        public String CodClassifFiscal { get { return _CodClassifFiscal; } set { SetProperty(ref _CodClassifFiscal, value); } }

        [Column("ID_CAIXA_RECEBIMENTO")]
        public Guid? IdCaixaRecebimento { get { return _IdCaixaRecebimento; } set { SetProperty(ref _IdCaixaRecebimento, value); } }

        [Column("INDICA_PRESENTE")]
        public Boolean IndicaPresente { get { return _IndicaPresente; } set { SetProperty(ref _IndicaPresente, value); } }

        /// <summary>
        /// CooOrigem and EcfOrigem are nullable (int and short) and stay null unless set. As a
        /// short, EcfOrigem holds values only up to 32767.
        /// </summary>
        [Column("COO_ORIGEM")]
        public int? CooOrigem { get { return _CooOrigem; } set { SetProperty(ref _CooOrigem, value); } }

        [Column("ECF_ORIGEM")]
        public short? EcfOrigem { get { return _EcfOrigem; } set { SetProperty(ref _EcfOrigem, value); } }

        [Column("LX_HASH")]
        public string LxHash { get { return _LxHash; } set { SetProperty(ref _LxHash, value); } }

        [Column("DOCUMENTO_ORIGEM")]
        public string DocumentoOrigem { get { return _DocumentoOrigem; } set { SetProperty(ref _DocumentoOrigem, value); } }

        [Column("CNPJ_LOJA_ORIGEM")]
        public string CnpjLojaOrigem { get { return _CnpjLojaOrigem; } set { SetProperty(ref _CnpjLojaOrigem, value); } }

        [Column("COD_CEST")]
        public string CodCest { get { return _CodCest; } set { SetProperty(ref _CodCest, value); } }

        /// <summary>
        /// A nullable short kept separate from SeqItem and SeqItemEcf, so setting it does not
        /// renumber the item.
        /// </summary>
        [Column("SEQ_KIT")]
        public short? SeqKit { get { return _SeqKit; } set { SetProperty(ref _SeqKit, value); } }

        [Column("COD_BENEFICIO_FISCAL")]
        public string CodBeneficioFiscal { get { return _CodBeneficioFiscal; } set { SetProperty(ref _CodBeneficioFiscal, value); } }

        /// <summary>
        /// EcommerceOrderId, OrderId, EcommerceOrderGroup and TransactionNumber are separate string
        /// columns, and this class keeps no relation between them.
        /// </summary>
        [Column("ECOMMERCE_ORDER_ID")]
        public string EcommerceOrderId { get { return _EcommerceOrderId; } set { SetProperty(ref _EcommerceOrderId, value); } }

        [Column("TRANSACTION_NUMBER")]
        public string TransactionNumber { get { return _TransactionNumber; } set { SetProperty(ref _TransactionNumber, value); } }

        [Column("COD_LOJA_DESTINO")]
        public string CodLojaDestino { get { return _CodLojaDestino; } set { SetProperty(ref _CodLojaDestino, value); } }

        [Column("ORDER_ID")]
        public string OrderId { get { return _OrderId; } set { SetProperty(ref _OrderId, value); } }

        [Column("ECOMMERCE_ORDER_GROUP")]
        public string EcommerceOrderGroup { get { return _EcommerceOrderGroup; } set { SetProperty(ref _EcommerceOrderGroup, value); } }

        [Column("DESC_SKU_EXTERNO")]
        public string DescSkuExterno { get { return _DescSkuExterno; } set { SetProperty(ref _DescSkuExterno, value); } }

        [Column("CHANNEL_ID")]
        public string ChannelId { get { return _ChannelId; } set { SetProperty(ref _ChannelId, value); } }

        /// <summary>
        /// Nullable and independent of IdSku, so an item may carry both ids, either one, or none.
        /// </summary>
        [Column("ID_SKU_EXTERNO")]
        public Int32? IdSkuExterno { get { return _IdSkuExterno; } set { SetProperty(ref _IdSkuExterno, value); } }

        [Column("VOLUME")]
        public Int32? Volume { get { return _Volume; } set { SetProperty(ref _Volume, value); } }

        [Column("UNIDADE")]
        public string Unidade { get { return _Unidade; } set { SetProperty(ref _Unidade, value); } }

        /// <summary>
        /// TaxaManuseio and ValorFrete are nullable decimals stored per item; they are neither
        /// summed nor checked against ValorItem here.
        /// </summary>
        [Column("TAXA_MANUSEIO")]
        public Decimal? TaxaManuseio { get { return _TaxaManuseio; } set { SetProperty(ref _TaxaManuseio, value); } }

        [Column("VALOR_FRETE")]
        public Decimal? ValorFrete { get { return _ValorFrete; } set { SetProperty(ref _ValorFrete, value); } }

        [Column("ID_TRANSACAO")]
        public Guid? IdTransacao { get { return _IdTransacao; } set { SetProperty(ref _IdTransacao, value); } }

        [Column("GIFT_CARD_PASSWORD")]
        public string GiftCardPassword { get { return _GiftCardPassword; } set { SetProperty(ref _GiftCardPassword, value); } }

        /// <summary>
        /// The property name IndicaBrindeItem differs from its column INDICA_BRINDE. The Column
        /// attribute decides the stored name, so raw SQL must use INDICA_BRINDE.
        /// </summary>
        [Column("INDICA_BRINDE")]
        public bool IndicaBrindeItem { get { return _IndicaBrindeItem; } set { SetProperty(ref _IndicaBrindeItem, value); } }

        [Column("ID_SKU_OMS")]
        public string IdSkuOms { get { return _IdSkuOms; } set { SetProperty(ref _IdSkuOms, value); } }

        /// <summary>
        /// The four NfReferenciada values are set one at a time, with no check that they belong
        /// together. NumeroNfReferenciada is an Int32?, while SerieNfReferenciada is a string.
        /// </summary>
        [Column("NUMERO_NF_REFERENCIADA")]
        public Int32? NumeroNfReferenciada { get { return _NumeroNfReferenciada; } set { SetProperty(ref _NumeroNfReferenciada, value); } }

        [Column("SERIE_NF_REFERENCIADA")]
        public string SerieNfReferenciada { get { return _SerieNfReferenciada; } set { SetProperty(ref _SerieNfReferenciada, value); } }

        [Column("DATA_EMISSAO_NF_REFERENCIADA")]
        public DateTime? DataEmissaoNfReferenciada { get { return _DataEmissaoNfReferenciada; } set { SetProperty(ref _DataEmissaoNfReferenciada, value); } }

        [Column("CHAVE_NF_REFERENCIADA")]
        public string ChaveNfReferenciada { get => _ChaveNfReferenciada; set => _ChaveNfReferenciada = value; }

        /// <summary>
        /// A non-nullable flag paired with a nullable string request id; nothing here requires the
        /// id when the flag is true.
        /// </summary>
        [Column("INDICA_ITEM_CONSIGNADO")]
        public bool IndicaItemConsignado { get { return _IndicaItemConsignado; } set { SetProperty(ref _IndicaItemConsignado, value); } }

        [Column("ID_REQUISICAO_CONSIGNACAO")]
        public string IdRequisicaoConsignacao { get { return _IdRequisicaoConsignacao; } set { SetProperty(ref _IdRequisicaoConsignacao, value); } }

        [Column("CODIGO_EPC")]
        public string CodigoEPC { get { return _CodigoEPC; } set { SetProperty(ref _CodigoEPC, value); } }

        [Column("QRCODE")]
        public string QrCode { get { return _QrCode; } set { SetProperty(ref _QrCode, value); } }

        /// <summary>
        /// A nullable bool gives three states: true, false and null when never set. DataEnvioEPC is
        /// also nullable, and this class does not set it together with this flag.
        /// </summary>
        [Column("ENVIO_EPC")]
        public bool? EnvioEPC { get { return _EnvioEPC; } set { SetProperty(ref _EnvioEPC, value); } }

        [Column("DATA_ENVIO_EPC")]
        public DateTime? DataEnvioEPC { get { return _DataEnvioEPC; } set { SetProperty(ref _DataEnvioEPC, value); } }

        /// <summary>
        /// A whole-number Int32?, unlike the Decimal QtdeItem, so it cannot hold a fraction such as
        /// 0.5.
        /// </summary>
        [Column("QTDE_ITEM_PRESENTE")]
        public Int32? QtdeItemPresente
        {
            get
            {
                return _QtdeItemPresente;
            }
            set
            {
                SetProperty(ref _QtdeItemPresente, value);
            }
        }

        /// <summary>
        /// Non-nullable bool that reads false until assigned.
        /// </summary>
        [Column("INDICA_PROMO_OFF")]
        public bool IndicaPromoOff
        {
            get { return _IndicaPromoOff; }
            set { SetProperty(ref _IndicaPromoOff, value); }
        }

        /// <summary>
        /// The column OBS_FISCAL_ITEM and the property ObsItemFiscal use a different word order.
        /// The Column attribute decides, so raw SQL must use OBS_FISCAL_ITEM.
        /// </summary>
        [Column("OBS_FISCAL_ITEM")]
        public string ObsItemFiscal { get { return _ObsItemFiscal; } set { SetProperty(ref _ObsItemFiscal, value); } }

        /// <summary>
        /// Indica Observação de Epc.
        /// </summary>
        [Column("OBSERVACAO_EPC")]
        public string ObservacaoEpc { get { return _ObservacaoEpc; } set { SetProperty(ref _ObservacaoEpc, value); } }

        /// <summary>
        /// This backing field sits beside its property rather than in the Atributos region, and it
        /// follows the same SetProperty pattern as the others.
        /// </summary>
        private string _UidDocumento;
        /// <summary>The product's fiscal document id (CAT_VW_SKU.UID_DOCUMENTO), as an e-commerce item from another store's stock takes it.</summary>
        [Column("UID_DOCUMENTO")]
        public string UidDocumento { get { return _UidDocumento; } set { SetProperty(ref _UidDocumento, value); } }

        /// <summary>
        /// Nullable, so it stays null until assigned.
        /// </summary>
        private int? _IdItemReshop;
        /// <summary>The item's id in the Reshop (e-commerce) order it was added to.</summary>
        [Column("ID_ITEM_RESHOP")]
        public int? IdItemReshop { get { return _IdItemReshop; } set { SetProperty(ref _IdItemReshop, value); } }
        #endregion Propriedades
    }
}
