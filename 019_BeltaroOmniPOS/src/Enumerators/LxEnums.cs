namespace Beltaro.OmniPOS
{
    // Codes of the local database's LX_ columns, as the sale, request and fiscal code use them.
    public enum LxTipoItemEnum : System.Byte
    {
        Empty=0, Produto, Servico, Kit, Sku, Item, Entrega, EntregaFutura, Retirada, Frete, DeliveryFee, ServiceTax, GiftCard, RecargaCelular, RecargaPresente, Doacao, Loyalty, Account, Deposit, Bleed, Troco, Venda, Miscelaneas, DisplayPromocao, OmsItem, WebOrder, P43Item, PreSaleItem, PrazoOrder, RequisicaoProduto, PagamentoAntecipado, PagamentoAntecipadoFaturas, PagamentoCarne, PagtoAntecipadoIPTU, PagtoAntecipadoPredial, ProdutoEstoque, ProdutoNaoEstoque, ProdutosEstoque, ProdutoTipoItem, ServicoTipoItem, TransferenciaConvenio, TransferenciaValeOMni
    }
    public enum LxTipoAtendimentoEnum : System.Byte
    {
        Venda=1, Devolucao, TrocasOuDevolucoes, AtendimentoPDV, Catalogo, MobAndDelivery, OrderDevolucao
    }
    public enum LxStatusAtendimentoEnum : System.Byte
    {
        NaoIniciado=0, EmAberto, Finished, Cancelado, FINANCEIRO_PENDENTE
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
        NFe=1, AtualizaPedido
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
        FeitoNesteEquipamento=1, FeitoEmOutraEstacao, FeitoViaIntegracao, POS, Pedido, PreSale, RemoteControl, OMS, Oms, ECommerce, Marketplace, Mkt, IFood, EscritorioVendas, EstacaoAutoCancelar, EstacaoPreIR, EstacaoWebPDV, LJV_D, WEB_L, WEB_W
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
}
