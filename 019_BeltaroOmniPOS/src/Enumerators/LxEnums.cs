namespace Beltaro.OmniPOS
{
    // Codes of the local database's LX_ columns, as the sale, request and fiscal code use them.
    public enum LxTipoItemEnum : System.Byte
    {
        Empty=0, Produto, Servico, Kit, Sku, Item, Entrega, EntregaFutura, Retirada, Frete, DeliveryFee, ServiceTax, GiftCard, RecargaCelular, RecargaPresente, Doacao, Loyalty, Account, Deposit, Bleed, Troco, Venda, Miscelaneas, DisplayPromocao, OmsItem, WebOrder, P43Item, PreSaleItem, PrazoOrder, RequisicaoProduto, PagamentoAntecipado, PagamentoAntecipadoFaturas, PagamentoCarne, PagtoAntecipadoIPTU, PagtoAntecipadoPredial, ProdutoEstoque, ProdutoNaoEstoque, ProdutosEstoque, ProdutoTipoItem, ServicoTipoItem, TransferenciaConvenio, TransferenciaValeOMni,
        // Payment lines of the sale (cheque, cash, card, current account) and the discount of a payment method, which the item discount refuses.
        PagtoCheque, PagtoDinheiro, PagtoCartao, PagtoContaCorrente, DescontoFormaPagamento
    }
    // CAT_SKU.LX_EMBALAGEM: 3 is a kit (CatVwSku.LxEmbalagemEnum.KIT), sold as its CAT_SKU_EMBALAGEM components.
    public enum LxEmbalagemEnum : System.Byte
    {
        Pacote=3
    }
    public enum LxTipoAtendimentoEnum : System.Byte
    {
        Venda=1, Devolucao, TrocasOuDevolucoes, AtendimentoPDV, Catalogo, MobAndDelivery, OrderDevolucao,
        // Customer change: the tree holds no value for it; it takes the next one.
        TrocoCliente
    }
    public enum LxStatusAtendimentoEnum : System.Byte
    {
        NaoIniciado=0, EmAberto, Finished, Cancelado, FINANCEIRO_PENDENTE,
        /// <summary>A sale started (open), as the shopping cart names it.</summary>
        Iniciada = EmAberto
    }
    public enum LxOrigemDescontoEnum : System.Byte
    {
        NENHUM=0, Manual, Promocao, Promotion, PromotionAndManual, ManualAndCoupon, Desconto, DiscountTabPrice, Remarcacao, RemarcacaoReshop, BOT, Outros
    }
    public enum PayHubProductEnum : System.Byte
    {
        BeltaroPayHub=1, LinkPgto, Qrlinx, QrlinxTef, BeltaroPBM
    }
    public enum LxTipoDocumentoImpressaoEnum : System.Byte
    {
        DocDanfe=1, PreAtendimento
    }
    public enum LxTipoDocumentoEnum : System.Byte
    {
        Indefinido=0, NotaFiscal, NotaFiscalBoleto, NotaFiscalUltraCreditoPremiado, Simples, Vendido, Devolucao, Devolver, AtualizaPedido
    }
    public enum LxTipoDadoOfflineEnum : System.Byte
    {
        NFe=1, AtualizaPedido, Atendimento
    }
    public enum LxTipoAlteracaoEnum : System.Byte
    {
        INSERT=1, ItemCancelado
    }
    public enum LxTipoAjusteEnum : System.Byte
    {
    }
    public enum LxStatusInventarioSetorEnum : System.Byte
    {
        Conclusao=1
    }
    public enum LxStatusInventarioEnum : System.Byte
    {
        Finalizado=1
    }
    public enum LxStatusContratoCreditoEnum : System.Byte
    {
        Pendente=1, Autorizado, Reservado
    }
    public enum LxPedidoOrigemEnum : System.Byte
    {
        FeitoNesteEquipamento=1, FeitoEmOutraEstacao, FeitoViaIntegracao, POS, Pedido, PreSale, RemoteControl, OMS, Oms, ECommerce, Marketplace, Mkt, IFood, EscritorioVendas, EstacaoAutoCancelar, EstacaoPreIR, EstacaoWebPDV, LJV_D, WEB_L, WEB_W,
        /// <summary>Orders of the OMS web services, as the pre-sale list names them; a store's own order; orders paid by payment link.</summary>
        Ws = OMS, Varejo = Pedido, BeltaroPay = 21
    }
    public enum LxMetodoRecontagemEnum : System.Byte
    {
    }
    public enum LxAtendimentoOrigemEnum : System.Byte
    {
        DisplayPOS=1
    }
    public enum LxAplicacaoExternaEnum : System.Byte
    {
        Nenhuma=0
    }
    public enum FiscalTypeSaleEnum : System.Byte
    {
        NaoEnviado=0, NFCe_EmissaoTotal, NFCe_Guilhotina
    }
    public enum DeliveryPresenceIndicatorEnum : System.Byte
    {
        PresencialNaLoja=1, Outros=9
    }
    /// <summary>
    /// LX_STATUS_PEDIDO of the orders, with the codes the back office uses (4 cancelled, 2 ready:
    /// the DAV file lists issued DAVs as 2 and cancelled ones as 4); the order code names the same
    /// status in several ways.
    /// </summary>
    public enum LxStatusPedidoEnum : System.Byte
    {
        // New order, before its first item.
        EM_ABERTO = 0,
        // Being put together on a station.
        EmAtendimento = 1, EM_ATENDIMENTO = EmAtendimento, MontandoPedido = EmAtendimento,
        // Saved and ready for the cashier (pre-sale or issued DAV).
        Finalizado = 2, FINALIZADO = Finalizado, Aberto = Finalizado, ABERTO = Finalizado, Aprovado = Finalizado, PedidoProcessado = Finalizado,
        // Being closed at the cashier.
        EncerrandoPedido = 3,
        Cancelado = 4, CANCELADO = Cancelado, PedidoCancelado = Cancelado, Cancelled = Cancelado,
        // Turned into a sale.
        PedidoEncerrado = 5, Fechado = PedidoEncerrado, Fiscalized = PedidoEncerrado,
        // Taken by the cashier to be billed.
        Out = 6,
        // Final-customer order waiting in the express preparation queue; invoiced like a ready one.
        FilaExpressaoPreparacao = 7,
        // Taken over by another station.
        Recuperado = 8,
        // A cancelled sale package (excluded from the pre-sale list beside cancelled orders); 9 is
        // the number the codes leave free.
        PacoteVendaCancelado = 9,
        // Payment link sent, waiting for the customer to pay.
        Checkout = 10
    }
    /// <summary>
    /// LX_TIPO_ENTREGA of the orders: taken in the store, picked up later, or shipped (the
    /// automatic invoicing takes 1 and 2).
    /// </summary>
    public enum LxTipoEntregaEnum : System.Byte
    {
        Loja = 0, Retira = 1, Shipment = 2
    }
    /// <summary>
    /// LX_ID_TIPO_PGTO, the payment types of the back office: cash 3, credit card 7, debit card 9, as
    /// the NFC-e payment table (051's EnumTools) and the mobile orders (041's Cartao) number them.
    /// </summary>
    public enum LxTipoPgtoEnum : System.Byte
    {
        Dinheiro = 3, CartaoCredito = 7, CartaoDebito = 9, PROMOCIONAL = 12
    }
    public enum LxStatusRequisicaoExternaEnum : System.Byte
    {
        Waiting = 0, Accepted, Denied, Attended, Finalizado, Grava, ErroGravacaoDb
    }
    public enum LxOrigemRequisicaoExternaEnum : System.Byte
    {
        Omni = 1
    }
}
