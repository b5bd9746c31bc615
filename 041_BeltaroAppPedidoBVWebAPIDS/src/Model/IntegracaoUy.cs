using System;
using System.Collections.Generic;
using Beltaro.MobService.Model.Showrooming;
using Beltaro.MobService.Model.ServiceHub;
using Beltaro.MobService.Model.Synthesis;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.TrocaFacil;
using Beltaro.OmniPOS.Promocao.Promotion;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    /// <summary>
    /// Request to print a cancellation for an attendance; IsSmartPos selects the smart printer
    /// path, as on EntradaPreparaVenda.
    /// </summary>
    public class RequestImpressaoCancelamentoUX
    {
        public string IdAtendimento { get; set; }
        public bool IsSmartPos { get; set; }
    }

    /// <summary>
    /// Card transaction receipt text split into the customer copy and the merchant copy.
    /// </summary>
    public class ComprovanteFendatra
    {
        public string ComprovanteCliente { get; set; }
        public string ComprovanteEstabelecimento { get; set; }
    }

    /// <summary>
    /// Fiscal document data for an attendance. ModeloDocumento is a string, so the model codes
    /// listed below are compared as text, not numbers.
    /// </summary>
    public class AtendimentoDocFiscal
    {
        /// <summary>
        /// Data e hora da autorização da operação.
        /// Formato da data: YYYY-MM-DD  Formato da hora: hh:mm:ss
        /// </summary>
        public DateTime DataHoraAutorizacao { get; set; }

        /// <summary>
        /// Modelo do Documento Fiscal.
        /// 55 – NFe
        /// 57 – CTe
        /// 59 – SAT-CFe
        /// 65 – NFCe
        /// </summary>
        public string ModeloDocumento { get; set; }

    }

    /// <summary>
    /// Sold item line. ValorItem already includes quantity and commission absorption, so it is not
    /// PrecoBrutoItem times a separate quantity field.
    /// </summary>
    public class AtendimentoItemPOS
    {
        /// <summary>Descrição do produto.</summary>
        public string DescSku { get; set; }

        /// <summary>Valor atribuído ao produto, antes de qualquer desconto (excluídos descontos de promoções feitas no ERP).</summary>
        public decimal PrecoBrutoItem { get; set; }

        /// <summary>Valor do item, que é composto por: Preço * quantidade - Absorção de Comissão (quando houver)</summary>
        public decimal ValorItem { get; set; }

        /// <summary>NSU Transacao Pagamento Gift</summary>
        public string NsuTefGiftMob { get; set; }

        /// <summary>
        /// Tipo de Item
        /// 0 - Produto | 1 - Serviço
        /// </summary>
        public short LxTipoItem { get; set; }

        /// <summary>
        /// Numero de transacao para os itens que vem de E-commerce
        /// </summary>
        public string TransactionNumber { get; set; }

        /// <summary>
        /// Numero do pedido no E-commerce
        /// </summary>
        public string EcommerceOrderId { get; set; }

        /// <summary>
        /// Identificação do pedido (EcommerceOrderId ou ID_PEDIDO Trocafacil etc)
        /// </summary>
        public string IdPedido { get; set; }
    }

    /// <summary>
    /// One payment of an attendance. Several fields are required only for particular payment types,
    /// as the comments below state, so checks depend on LxIdTipoPgto.
    /// </summary>
    public class AtendimentoPgtoPOS
    {
        /// <summary>Identificador do tipo de pagamento </summary>
        public int LxIdTipoPgto { get; set; }

        /// <summary> Descrição do tipo de pagamento </summary>
        public string DescTipoPgto { get; set; }

        /// <summary>Número da finalizadora.
        /// Informar o número de identificação da finalizadora caso o tipo de pagamento seja 6 (cheque) ou 7 (cartão-débito)</summary>        
        public string NumeroTitulo { get; set; }

        /// <summary>Número identificador da transação TEF, obrigatório para o tipo de pagamento cartão-crédito e cartão-débito.</summary>        
        public string NsuTef { get; set; }

        /// <summary>Valor do pagamento efetuado</summary>
        public decimal Valor { get; set; }

        /// <summary>Número de parcelas do pagamento efetuado no cartão (informar 0 apenas quando o cartão for do tipo débito)</summary>
        public int ParcelasCartao { get; set; }

        /// <summary>Número identificador do cheque, obrigatório quando o tipo de pagamento for cheque</summary>
        public string ChequeCartao { get; set; }

        /// <summary>
        /// Indica o tipo de pagamento que será retornado para ser registrado no ERP. Os tipos podem ser: Prazo, PCC, PED, PBP
        /// </summary>
        public string TipoPgto { get; set; }

        /// <summary>Id do pedido Digital</summary>        
        public string IdPedidoDigital { get; set; }

        /// <summary>Id da transação do QR Code</summary>        
        public string IdTransacaoQRBeltaro { get; set; }

        /// <summary> Valor: N => Pagamento não revertido. T => Pagamento será revertido ou que foi no Pos angular. O => Operação cancelada(aguardando confirmação da Task)
        /// Valor:P = aguardando validação DATAPAY  </summary>    
        public string Finalizacao { get; set; }

        /// <summary>
        /// Metodo de Pagamento Digital
        /// </summary>  
        public int? LxMetodoPgto { get; set; }

        /// <summary>
        /// Método de pagamento digital utilizado no Apple Pay e Google Pay
        /// </summary>
        public string WalletPaymentMethod { get; set; }
    }

    /// <summary>
    /// Summary of an attendance on the point of sale. ValorTotalAtendimento is the amount before
    /// discounts and surcharges; ValorTotal has no comment of its own here.
    /// </summary>
    public class AtendimentoPOS
    {
        public AtendimentoPOS()
        {
            // Started as an empty list so callers can add fulfilments without a null check; a
            // deserializer may still overwrite it with null.
            FulFillments = new List<CancelReservationRequest>();
        }
        public int IdAtendimento { get; set; }

        public string CpfCnpj { get; set; }

        /// <summary>Número do atendimento para identificação na loja</summary>        
        public string NumeroAtendimento { get; set; }

        /// <summary>Data do atendimento</summary>        
        public DateTime DataAtendimento { get; set; }

        /// <summary>Hora inicio do atendimento </summary>        
        public DateTime? HoraInicio { get; set; }

        /// <summary>Hora do atendimento</summary>        
        public DateTime? HoraAtendimento { get; set; }

        /// <summary>Nome do cliente cadastrado no Pos Mobile</summary>       
        public string NomeClienteAtendimento { get; set; }

        /// <summary>Nome do cliente cadastrado no Varejo</summary> 
        public string NomeClienteVarejo { get; set; }

        /// <summary>Valor total dos itens antes de aplicar desconto e colocar acréscimo.</summary>
        public decimal ValorTotalAtendimento { get; set; }

        /// <summary>
        /// Unlike ValorTotalAtendimento, this field's meaning is not documented; compare with it
        /// before treating either as the charged amount.
        /// </summary>
        public decimal ValorTotal { get; set; }

        /// <summary>Atendimento cancelado na loja</summary>        
        public bool AtendimentoCancelado { get; set; }

        /// <summary>Série da venda</summary>        
        public string SerieDocumento { get; set; }

        /// <summary>NSU da Transação Fidelidade</summary>        
        public string NSUFidelidade { get; set; }

        /// <summary>Número da venda</summary>        
        public int Pedido { get; set; }

        /// <summary>Documento não fiscal</summary>       
        public bool DocumentoNaoFiscal { get; set; }

        /// <summary> Indica existência de item físico no pedido </summary>        
        public bool TemItemFisico { get; set; }

        public List<CancelReservationRequest> FulFillments { get; set; }
    }

    /// <summary>
    /// Lookup result: when Resultado is false, Sale is not filled and MensagemErro carries the
    /// reasons.
    /// </summary>
    public class AtendimentoPOSDetalhe
    {
        /// <summary>Pedido encontrado</summary>        
        public bool Resultado { get; set; }

        /// <summary>Dados do pedido caso seja encontrado</summary>
        public Sale Sale { get; set; }

        /// <summary>Mensagens de erro caso não tenha encontrado o pedido</summary>   
        public List<string> MensagemErro { get; set; }
    }

    /// <summary>
    /// Input for preparing and optionally finalizing a sale. With FinalizaVenda set, the sale is
    /// removed once finished and can no longer be printed, and only one finalized order may be in
    /// progress at a time.
    /// </summary>
    public class EntradaPreparaVenda
    {
        public string Pedido { get; set; }
        public string IdPedido { get; set; }
        public string CodLoja { get; set; }
        public string Terminal { get; set; }
        public string Ambiente { get; set; }

        /// <summary>Comprovantes do TEF no mesmo formato dos comprovantes da impressora
        /// [COMPROVANTE CLIENTE][COMPROVANTE LOJISTA], espera do App os comprovantes na impressão do servidor
        /// [COMPROVANTE CLIENTE] e [COMPROVANTE LOJISTA] as vias do texto do comprovante</summary>        
        public string[] ComprovantesTEF { get; set; }

        /// <summary>Código do Cliente</summary>        
        public string Cliente { get; set; }

        /// <summary>Finaliza a venda ao receber. Uma vez que ela foi finalizada ela será excluída. Não poderá imprimir após a comfirmação, apenas um pedido finalizado ao mesmo tempo</summary>        
        public bool FinalizaVenda { get; set; }

        /// <summary>Id do motivo de desconto</summary>        
        public long? IdMotivoDesconto { get; set; }

        /// <summary>Identificação do Pedido online MobileId</summary>
        public string IdentificacaoPedido { get; set; }

        /// <summary>Idcrmpfj do cliente</summary>
        public string IdCrmPfj { get; set; }

        /// <summary>Nome do cliente</summary>
        public string NomeCliente { get; set; }

        /// <summary>Cpf do cliente</summary>
        public string Cpf { get; set; }

        /// <summary>Indica se a digitação em Promoções foi encerrada</summary>
        public bool DigitacaoEncerrada { get; set; }

        /// <summary>(Showrooming) Indica se é somente reserva ou venda</summary>
        public bool SomenteVendaShowrooming { get; set; }

        /// <summary>(Showrooming) Indica se deve emitir Danfe completa ao finalizar venda online</summary>
        public bool EmiteDanfe { get; set; }

        /// <summary>Tipo de Dispositivo utilizado para finalizar venda da Tiendanube e Woocommerce. True Principal/False Smart</summary>        
        public bool TipoDispositivo { get; set; }

        /// <summary>Modelo do documento fiscal
        /// 65 (NFC-e) | 59 (SAT-CFe)
        /// </summary>
        public byte TipoDocFiscal { get; set; }

        /// <summary>Informar o modelo da impressora smart</summary>
        public string ModeloSmart { get; set; }

        /// <summary>Informações necessárioas no caso de ser vitrine unico</summary>
        public object UnicoVitrine { get; set; }

        /// <summary>Lista de itens vitrine unico</summary>
        public IList<object> UnicoVitrineProducts { get; set; }

        /// <summary> Se for preenchido, ativa o processo de desconto via cupom, com a possibilidade de dois tipos de vouchers: Codigo Promocional (XML) ou Open Coupon
        /// Para utilizar o Open Coupon, basta mandar o código de cupom no campo</summary>
        public string RedeemVoucher { get; set; }

        /// <summary>Objeto de coupom que inicialmente tinha sido criado para ativar o processo de cupom do orderhub somente e agora pode ser usado  o pedido community, celular e orderhub </summary>        
        public Coupon CouponSynthesis { get; set; }

        /// <summary>(PartnerPromotion) Aplica o desconto, mas permite disparar a transação de gift pela venda 'segmentada'.</summary>
        public bool PartnerPromotion { get; set; }

        /// <summary>
        /// Untyped so any cancellation payload for a partner promotion can pass through as it
        /// arrives.
        /// </summary>
        public object PartnerPromotionCancelObj { get; set; }

        /// <summary>
        /// Identifica que o gift foi criado em outro ambiente e deve realizar a finalização multi-empresa, desde que esteja parametrizado o acesso GiftServices dos das empresas no ERP.
        /// </summary>
        public bool SomenteGift { get; set; }

        /// <summary>
        /// Gift card transactions of this sale; SomenteGift marks gifts created in another
        /// environment.
        /// </summary>
        public System.Collections.Generic.List<GiftServiceTransaction> GiftServiceTransactionList { get; set; }

        public System.Collections.Generic.List<ValeTrocaTransaction> ValeTrocaTransactionList { get; set; }

        /// <summary>Numero de transação do vale credito </summary>
        public string ValeCreditoTransactionNumber { get; set; }

        /// <summary>Id do documento do vale credito</summary>
        public string ValeCreditoDocumentId { get; set; }

        /// <summary>
        /// Retorno da finalização de pin.
        /// </summary>
        public PromotionImprimePinCode DadosPinCode { get; set; }

        /// <summary>
        /// Envio de campos adicionais como oferta e cupom.
        /// </summary>
        public string DadosAdicionais { get; set; }

        /// <summary>
        /// Desconto em itens e desconto no total do pedido
        /// </summary>
        public object DescontosPedidoUx { get; set; }

        /// <summary>Informar o codigo da impressora smart caso for iniciar o atendimento em uma impressora smart</summary>
        public string Tiposmart { get; set; }

        /// <summary>Codigo do vendedor que está realizando a venda no atendimento</summary>
        public string Vendedor { get; set; }

        /// <summary>Número do vale troca que será gerado</summary>
        public int ValeTrocaNro { get; set; }

        /// <summary>Valor do vale troca</summary>
        public decimal ValeTrocaValor { get; set; }

        /// <summary> Email do Cliente para enviar PINCODE </summary>
        public string CustomerEmail { get; set; }

        /// <summary>
        /// Itens que foram deletados na tela antes de finalizar o pedido.
        /// </summary>
        public List<DeletingPedidoItemUX> DeletingItemList { get; set; }

        /// <summary> Fluxo de devolução por LxIdPedidoOrigem, para o painel de devolução. </summary>
        public int LxPedidoOrigem { get; set; }

        /// <summary> Envia true quando for impressora smart.</summary>
        public bool IsSmartPos { get; set; }

        /// <summary>Possibilita especificar se é devolução no offline. (Permite informar pedidos externos. E-commerce, por exemplo) </summary>
        public bool? DevolucaoOmni { get; set; }
    }

    /// <summary>
    /// Printer list result. Both lists start empty so a response always serializes them as arrays,
    /// even when no printer is found.
    /// </summary>
    public class Impressora
    {
        public Impressora()
        {
            AvailablePrinters = new List<string>();
            MensagemErro = new List<string>();
        }

        public List<string> AvailablePrinters { get; set; }
        public List<string> MensagemErro { get; set; }
        public bool Resultado { get; set; }
    }

    /// <summary>
    /// Discount reason entry; its IdMotivoDesconto is the value sent back in
    /// EntradaPreparaVenda.IdMotivoDesconto. The flags are nullable, so an absent value is distinct
    /// from false.
    /// </summary>
    public class MotivosDesconto
    {
        public long? IdMotivoDesconto { get; set; }
        public string DescMotivoDesconto { get; set; }
        public bool? Inativo { get; set; }
        public bool? IgoneAssociations { get; set; }
    }

    /// <summary>
    /// Cheque details for one payment installment of an order; numeroTitulo links to
    /// AtendimentoPgtoPOS.NumeroTitulo for cheque payments.
    /// </summary>
    public class PedidoPgtoCheque
    {
        /// <summary>Codigo filial do pedido</summary>
        public string codigoFilial { get; set; }

        /// <summary>Pedido do pagamento</summary>
        public int pedido { get; set; }

        /// <summary>Parcela do pagamento</summary>
        public string parcela { get; set; }

        /// <summary>Banco do cheque de pagamento</summary>
        public string banco { get; set; }

        /// <summary>Agencia do cheque</summary>
        public string agencia { get; set; }

        /// <summary>Conta do cheque</summary>
        public string conta { get; set; }

        /// <summary>Digito do cheque</summary>
        public string chequeDigito { get; set; }

        /// <summary>Número do titulo </summary>
        public string numeroTitulo { get; set; }
    }

}
