namespace Beltaro.OmniPOS
{
    // Codes of the local database's LX_ columns, as the sale, request and fiscal code use them.
    public enum LxTipoItemEnum : System.Byte
    {
        Empty=0, Produto, Servico, Kit, Sku, Item, Entrega, EntregaFutura, Retirada, Frete, DeliveryFee, ServiceTax, GiftCard, RecargaCelular, RecargaPresente, Doacao, Loyalty, Account, Deposit, Bleed, Troco, Venda, Miscelaneas, DisplayPromocao, OmsItem, WebOrder, P43Item, PreSaleItem, PrazoOrder, RequisicaoProduto, PagamentoAntecipado, PagamentoAntecipadoFaturas, PagamentoCarne, PagtoAntecipadoIPTU, PagtoAntecipadoPredial, ProdutoEstoque, ProdutoNaoEstoque, ProdutosEstoque, ProdutoTipoItem, ServicoTipoItem, TransferenciaConvenio, TransferenciaValeOMni,
        // Services sold as items (band, made-to-order, ready, store credit) and the goods.
        ServicoBanda = 42, ServicoSob = 43, ServicoPronto = 44, ServicoCreditoLoja = 45, Mercadoria = Produto,
        // Payment lines of the sale (cheque, cash, card, current account) and the discount of a payment method, which the item discount refuses.
        PagtoCheque = 46, PagtoDinheiro, PagtoCartao, PagtoContaCorrente, DescontoFormaPagamento,
        // The pre-sale's item of a SKU picked in the stock or article dialog (the price query passes Item there).
        Generico = Item,
        // No type given: the sale screen's AddNewItem default, which leaves the type to the item found.
        Undefined = Empty,
        // The sale screen's names: the article (product, goods), the service, the donation and the gift card.
        Artigo = Produto, Produto_Mercadoria = Produto, Serviço = Servico, DOACAO = Doacao, CartaoPresente = GiftCard,
        // The sale screen's further item kinds: a showrooming transfer, the Omni voucher, the e-commerce and workshop order items, store credits (rebate, liability) and the gift and exchange vouchers.
        ShowroomTransfer = 51, OmniVoucher = TransferenciaValeOMni, ECOMMERCE = WebOrder, ItemPedidoEcommerce = WebOrder, ItemPedidoOficina = 52, CreditoAbatimento = 53, CreditoPassivo = 54, ValePresente = RecargaPresente, ValeTroca = 55
    }
    // CAT_SKU.LX_EMBALAGEM: 3 is a kit (CatVwSku.LxEmbalagemEnum.KIT), sold as its CAT_SKU_EMBALAGEM components.
    public enum LxEmbalagemEnum : System.Byte
    {
        Pacote=3,
        // A delivery fee sold as a service: not a service of the sale's type.
        Delivery = 4
    }
    public enum LxTipoAtendimentoEnum : System.Byte
    {
        Venda=1, Devolucao, TrocasOuDevolucoes, AtendimentoPDV, Catalogo, MobAndDelivery, OrderDevolucao,
        // Customer change: the tree holds no value for it; it takes the next one.
        TrocoCliente,
        // The sale and the exchange under the names the services use; a return of an already
        // settled sale and a cancelled one take the next values.
        VendaProduto = Venda, Troca = TrocasOuDevolucoes, DevolucaoSaneada = 9, Cancelado = 10,
        // The return, documented by a non-fiscal receipt, as the sales query names it (counted negative).
        NaoFiscal = Devolucao,
        // The sale and the exchange as the sale screen spells them.
        VENDA = Venda, TROCA = Troca,
        /// <summary>The sale (shown "Atendimento"), the return (an item returned) and the exchange or return, as the sale screen names them.</summary>
        Atendimento = Venda, Devolvido = Devolucao, Devolucaotroca = TrocasOuDevolucoes,
        /// <summary>A data-only record (no sale), which the promotion-off command skips: the next free value.</summary>
        Data = 11
    }
    public enum LxStatusAtendimentoEnum : System.Byte
    {
        NaoIniciado=0, EmAberto, Finished, Cancelado, FINANCEIRO_PENDENTE,
        Finalizado = Finished, Finalizada = Finished,
        /// <summary>A sale started (open), as the shopping cart names it.</summary>
        Iniciada = EmAberto,
        /// <summary>Open and finished, as the sale screen spells them.</summary>
        EMABERTO = EmAberto, Concluido = Finished,
        /// <summary>Open, as the sale screen's exchange and sale type commands name it (a sale being edited, "em edição (Aberto)").</summary>
        EmEdicao = EmAberto, INICIADO = EmAberto,
        /// <summary>The sale screen's names: not yet started (new), a draft being keyed (open, "em andamento"), being closed and a quote, the last two new values.</summary>
        New = NaoIniciado, Novo = NaoIniciado, Rascunho = EmAberto, EmAndamento = EmAberto, EmFechamento = 5, orcamento = 6
    }
    public enum LxOrigemDescontoEnum : System.Byte
    {
        NENHUM=0, Manual, Promocao, Promotion, PromotionAndManual, ManualAndCoupon, Desconto, DiscountTabPrice, Remarcacao, RemarcacaoReshop, BOT, Outros,
        // Discounts of the order, of a manager and the loyalty credit.
        DescontoPedido = 12, DescontoGerencial = 13, CreditoIxranoFidelidade = 14,
        // The pre-sale's names: the promotional discounts and the attendant's own (manual) discount.
        Promotor = Promocao, Atendente = Manual,
        // The promotion's discount, as the sale screen spells it.
        PROMOCAO = Promocao,
        // The credit contract's surcharge and discount, of an agreement (convenio) or a credit limit.
        Convenio = 15, LimiteDeCredito = 16, ConvenioDesconto = 17, LimiteCreditoDesconto = 18
    }
    public enum PayHubProductEnum : System.Byte
    {
        BeltaroPayHub=1, LinkPgto, Qrlinx, QrlinxTef, BeltaroPBM
    }
    public enum LxTipoDocumentoImpressaoEnum : System.Byte
    {
        DocDanfe=1, PreAtendimento,
        DANFE = DocDanfe,
        /// <summary>Documents of the cash screens (balance receipts, the A4 cash summary) and of the TEF and files (TCR, RDD, OT, PDF), as they name them; new values.</summary>
        CertificadoFiscal = 3, FechamentoCaixaA4 = 4, TCR = 5, RDD = 6, OT = 7, Pdf = 8
    }
    public enum LxTipoDocumentoEnum : System.Byte
    {
        Indefinido=0, NotaFiscal, NotaFiscalBoleto, NotaFiscalUltraCreditoPremiado, Simples, Vendido, Devolucao, Devolver, AtualizaPedido,
        // Fiscal documents of the offline queue: NF-e, the ECF/NFC-e coupon, others.
        NFe = 9, ECFNFCe = 10, Outros = 11
    }
    public enum LxTipoDadoOfflineEnum : System.Byte
    {
        NFe=1, AtualizaPedido, Atendimento,
        // Further data the offline queue sends once the service bus answers.
        CadastroCliente = 4, CancelamentoNFe = 5, ConsentimentosUXOneTrust = 6, ConsentimentosOneTrust = 7, EnvioEPCKairos = 8, PedidoOMS = 9, EnvioEPCItag = 10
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
        Pendente=1, Autorizado, Reservado,
        Reservada = Reservado
    }
    public enum LxPedidoOrigemEnum : System.Byte
    {
        FeitoNesteEquipamento=1, FeitoEmOutraEstacao, FeitoViaIntegracao, POS, Pedido, PreSale, RemoteControl, OMS, Oms, ECommerce, Marketplace, Mkt, IFood, EscritorioVendas, EstacaoAutoCancelar, EstacaoPreIR, EstacaoWebPDV, LJV_D, WEB_L, WEB_W,
        // Orders of the Omni app (sale and online return) and of the self-checkout.
        OmniAppOnline = 21, OmniAppDevOnline = 22, SelfCheckout = 23, SelfCheckoutPdv = 24,
        // The e-commerce order and the wish list under the names the order list uses.
        Ecommerce = ECommerce, ListaDesejo = 25,
        /// <summary>Orders of the OMS web services, as the pre-sale list names them; a store's own order; orders paid by payment link.</summary>
        Ws = OMS, Varejo = Pedido, BeltaroPay = 26,
        // A showrooming order of the reshop partner, which the pre-sale may not change: the next free number.
        Reshopping = 27,
        // Orders of the OMS internet channel, picked up in the store, and of the warranty management: new values.
        OmsInternet = 28, InternetPickup = 29, GestaoGarantidos = 30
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
        // A pre-sale reopened on a microterminal to be changed.
        Changing = EmAtendimento,
        // Saved and ready for the cashier (pre-sale or issued DAV).
        Finalizado = 2, FINALIZADO = Finalizado, Aberto = Finalizado, ABERTO = Finalizado, Aprovado = Finalizado, PedidoProcessado = Finalizado,
        // A microterminal's finished pre-sale, ready for the cashier.
        PreAtendimento = Finalizado,
        // Being closed at the cashier.
        EncerrandoPedido = 3,
        Cancelado = 4, CANCELADO = Cancelado, PedidoCancelado = Cancelado, Cancelled = Cancelado,
        // Turned into a sale.
        PedidoEncerrado = 5, Fechado = PedidoEncerrado, Fiscalized = PedidoEncerrado, Encerrado = PedidoEncerrado,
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
        Checkout = 10,
        // Settled (billed) under the monitor's name; pre-sale as the ready order.
        Baixado = PedidoEncerrado, PreVenda = Finalizado,
        // Waiting for the customer's CPF before it can be billed.
        WithoutCPF = 11,
        // A copy of an order already received, not to be billed.
        Duplicated = 12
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
        Dinheiro = 3, CartaoCredito = 7, CartaoDebito = 9, PROMOCIONAL = 12,
        // The cheque, the store's own credit (crediário) and the exchange voucher, as the NFC-e's payment table groups them (cheque 2, store credit 5, vouchers 13).
        Cheque = 2, CrediarioProprio = 5, ValeTroca = 13
    }
    /// <summary>LJV_ADM_CARTAO.LX_TIPO_CARTAO: the card issuer's credit or debit cards (guessed numbers).</summary>
    public enum LxTipoCartaoEnum : System.Byte
    {
        Credito = 1, Debito = 2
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
