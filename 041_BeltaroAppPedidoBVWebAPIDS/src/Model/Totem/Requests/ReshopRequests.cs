/*
 * Defines request bodies for the steps of a sale. These cover PIX payment (activate, generate,
 * confirm, finalize, undo, save), campaign lookup, gift card and cash payment, HUB refund, product
 * and customer lookups, card receipt data, and order and order-item saves. All types are property
 * bags. The only logic is in constructors that pre-create lists or child objects so callers can
 * fill them at once. EntityPedido and EntityClientePedido share the empty base entidades, so both
 * kinds can sit in the single entities list of SalvarPedidoRequest.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Request para confirmar pagamento PIX
    /// </summary>
    public class ConfirmaPagamentoPixRequest
    {
        /// <summary>
        /// Creates Payments empty so callers can Add payments straight away. The public setter can
        /// still replace the list with null, so this guarantee holds only until the list is
        /// reassigned.
        /// </summary>
        public ConfirmaPagamentoPixRequest()
        {
            this.Payments = new List<PaymentPix>();
        }

        public string Pos_id { get; set; }
        public List<PaymentPix> Payments { get; set; }

        /// <summary>
        /// Nested inside ConfirmaPagamentoPixRequest, so outside code names it
        /// ConfirmaPagamentoPixRequest.PaymentPix. It is a separate type from the top-level
        /// Payment_Pix and Payment classes below, despite their similar fields.
        /// </summary>
        public class PaymentPix
        {
            public string Payment_id { get; set; }
            /// <summary>
            /// Both amounts are decimal, so cent values such as 10.05 are held exactly.
            /// </summary>
            public decimal Discount_value { get; set; }
            public decimal Value { get; set; }
            public string Transaction_id { get; set; }
        }
    }

    /// <summary>
    /// Request para ativar PIX
    /// </summary>
    public class AtivarPixRequest
    {
        /// <summary>
        /// Formatqr is the class declared just below. Nothing here creates it, so this property
        /// stays null until set.
        /// </summary>
        public Formatqr Formatqr { get; set; }
        public string Status { get; set; }
        public string Store_cnpj { get; set; }
        public string Pos_description { get; set; }
        public string External_code { get; set; }
    }

    public class Formatqr
    {
        public string Type { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Request para consultar campanha de reshop
    /// </summary>
    public class ConsultaCampanhaRequest
    {
        /// <summary>
        /// Pre-creates all five lists, so a new request iterates or serializes them as empty rather
        /// than null. Scalar fields keep their defaults, such as 0 for QtdeTotal and for the
        /// decimal totals.
        /// </summary>
        public ConsultaCampanhaRequest()
        {
            this.Itens = new List<Item_Reshop>();
            this.ItensDevolvidos = new List<object>();
            this.Pagamentos = new List<Pagamento>();
            this.CampanhasOpcionais = new List<object>();
            this.CampanhasAtivadas = new List<object>();
        }

        public string DocumentoFidelidade { get; set; }
        public string NumeroOperacao { get; set; }
        public string CodigoLoja { get; set; }
        public string CodigoTerminal { get; set; }
        /// <summary>
        /// Typed object, so a date in any form may be placed here; nothing in the class converts or
        /// checks it.
        /// </summary>
        public object DataHora { get; set; }
        public int QtdeTotal { get; set; }
        public decimal ValorBruto { get; set; }
        public decimal ValorLiquido { get; set; }
        public decimal ValorDescontos { get; set; }
        public decimal ValorDescontosUnico { get; set; }
        /// <summary>
        /// Unlike the decimal amounts around it, ValorAcrescimos is an int, so only whole values
        /// fit.
        /// </summary>
        public int ValorAcrescimos { get; set; }
        public bool SomenteRemarcacao { get; set; }
        public string TransacaoAssociada { get; set; }
        public string CategoriaVenda { get; set; }
        public List<Item_Reshop> Itens { get; set; }
        public List<object> ItensDevolvidos { get; set; }
        public List<Pagamento> Pagamentos { get; set; }
        public List<object> CampanhasOpcionais { get; set; }
        public List<object> CampanhasAtivadas { get; set; }
        public string Promocode { get; set; }
        public int TipoVenda { get; set; }
        public int IxranoResgate { get; set; }
        public string Token { get; set; }
        public decimal ValorCreditoFidelidade { get; set; }
        public decimal ValorResgateFidelidade { get; set; }
    }

    /// <summary>
    /// One line of the campaign query: Qtde is a whole count, while price, net value and discount
    /// are decimal.
    /// </summary>
    public class Item_Reshop
    {
        public int Item { get; set; }
        public string CodigoVendedor { get; set; }
        public string CodigoProduto { get; set; }
        public string CodigoSku { get; set; }
        public string Ncm { get; set; }
        public int Qtde { get; set; }
        public decimal PrecoUnitario { get; set; }
        public decimal ValorLiquido { get; set; }
        public decimal Desconto { get; set; }
        public bool ItemEcommerce { get; set; }
    }

    public class Pagamento
    {
        /// <summary>
        /// Tipo is a bare int code; this class gives no meaning to its values and does no range
        /// check.
        /// </summary>
        public int Tipo { get; set; }
        public decimal Valor { get; set; }
    }

    /// <summary>
    /// Request para consultar campanha reshop
    /// </summary>
    public class ConsultarCampanhaReshopRequest
    {
        public string TipoPagamento { get; set; }
    }

    /// <summary>
    /// Request para finalizar pagamento PIX
    /// </summary>
    public class FinalizarPagamentoPixRequest
    {
        public string IdPos { get; set; }
        public string IdPagamentoPix { get; set; }
        public string TransacaoReshop { get; set; }
        /// <summary>
        /// Mixes PascalCase names with cancel_numberext, which keeps its lowercase underscored
        /// form; DesfazerPagamentoPixRequest carries a field with the same name.
        /// </summary>
        public string cancel_numberext { get; set; }
    }

    /// <summary>
    /// Request para gerar pagamento PIX
    /// </summary>
    public class GerarPagamentoPixRequest
    {
        public string IdPos { get; set; }
        public string TransacaoReshop { get; set; }
    }

    /// <summary>
    /// Request para imprimir QR Code PIX
    /// </summary>
    public class ImprimirQrCodePixRequest
    {
        public string Conteudo { get; set; }
    }

    /// <summary>
    /// Request para obter parâmetros do totem
    /// </summary>
    public class ObterParametrosTotemRequest
    {
        public string DeviceId { get; set; }
    }

    /// <summary>
    /// Request para pagamento PIX
    /// </summary>
    public class PagamentoPixRequest
    {
        /// <summary>
        /// Pre-creates both lists so items and payments can be added at once; pos_id,
        /// order_numberext and the amounts keep their defaults until set.
        /// </summary>
        public PagamentoPixRequest()
        {
            this.order_items = new List<Order_Items_Pix>();
            this.payments = new List<Payment_Pix>();
        }

        /// <summary>
        /// add_value and amount are int, while discount_value and subtotal are decimal, so the
        /// first two hold whole numbers only. For example, assigning 12.50m to amount needs an
        /// explicit cast, which stores 12 and drops the .50.
        /// </summary>
        public int add_value { get; set; }
        public int amount { get; set; }
        public decimal discount_value { get; set; }
        public List<Order_Items_Pix> order_items { get; set; }
        public string order_numberext { get; set; }
        public List<Payment_Pix> payments { get; set; }
        public string pos_id { get; set; }
        public decimal subtotal { get; set; }
    }

    /// <summary>
    /// Repeats the order-level amount fields for each item, with the same int and decimal split. It
    /// adds quantity as a whole number and keeps ncm and number_external as text.
    /// </summary>
    public class Order_Items_Pix
    {
        public int add_value { get; set; }
        public int amount { get; set; }
        public decimal discount_value { get; set; }
        public string name { get; set; }
        public string ncm { get; set; }
        public string number_external { get; set; }
        public int quantity { get; set; }
        public decimal subtotal { get; set; }
    }

    public class Payment_Pix
    {
        public decimal discount_value { get; set; }
        public decimal value { get; set; }
    }

    /// <summary>
    /// Request para estorno HUB
    /// </summary>
    public class HubEstornoRequest
    {
        /// <summary>
        /// Every field is text except TipoRequisicao. The amount in valor and the timestamp in
        /// DataHora are strings, so their format is whatever the caller supplies.
        /// </summary>
        public string Cnpj { get; set; }
        public string CodigoFilial { get; set; }
        public string DataHora { get; set; }
        public string Filial { get; set; }
        public int TipoRequisicao { get; set; }
        public string comprovante { get; set; }
        public string mesAno { get; set; }
        public string nsuHost { get; set; }
        public string numeroCartao { get; set; }
        public string valor { get; set; }
    }

    /// <summary>
    /// Request para pagamento com cartão presente
    /// </summary>
    public class PagamentoCartaoPresenteRequest
    {
        public string cpf { get; set; }
        /// <summary>
        /// valor is text here, unlike the decimal amounts in the PIX requests, so the caller
        /// decides its format, including the decimal separator.
        /// </summary>
        public string valor { get; set; }
        public string numeroCartao { get; set; }
        public string pin { get; set; }
        public string CodigoFilial { get; set; }
        public string Filial { get; set; }
    }

    /// <summary>
    /// Request para pagamento em dinheiro
    /// </summary>
    public class PagamentoDinheiroRequest
    {
        public string CodFormaPgto { get; set; }
        public string CodigoFilialRetirada { get; set; }
        public string CodigoTabelaPreco { get; set; }
        public string CpfCnpj { get; set; }
        public string IdChavePedido { get; set; }
        public string NomeCliente { get; set; }
        public int IdLoja { get; set; }
        public int LxPedidoOrigem { get; set; }
        public int LxStatusPedido { get; set; }
        public int LxTipoPedido { get; set; }
        public int Pedido { get; set; }
        public int QtdeEntregarTotal { get; set; }
        public int QtdeLiquidaTotal { get; set; }
        public object ValorDesconto { get; set; }
        /// <summary>
        /// Both totals are int here, so a sale of 59.90 cannot be held without rounding;
        /// ValorDesconto is object and accepts any value.
        /// </summary>
        public int ValorTotalBruto { get; set; }
        public int ValorTotalLiquido { get; set; }
    }

    /// <summary>
    /// Request para buscar produto
    /// </summary>
    public class BuscarProdutoRequest
    {
        public string CodigoBarra { get; set; }
        public string CodigoTabPreco { get; set; }
        public string Filial { get; set; }
        public string CodBarraItensKit { get; set; }
    }

    /// <summary>
    /// Request para desfazer pagamento PIX
    /// </summary>
    public class DesfazerPagamentoPixRequest
    {
        /// <summary>
        /// Payment_id and Transaction_id use the same names as in
        /// ConfirmaPagamentoPixRequest.PaymentPix, so values from that type can be copied across
        /// field by field.
        /// </summary>
        public string Payment_id { get; set; }
        public string Pos_id { get; set; }
        public string Transaction_id { get; set; }
        public string cancel_numberext { get; set; }
    }

    /// <summary>
    /// Request para salvar informações do cartão NFCe
    /// </summary>
    public class SalvarInformacoesCartaoNfRequest
    {
        /// <summary>
        /// Expression-bodied with no setter, so it always returns the same fixed text and cannot be
        /// changed by assignment or by deserialization into this type.
        /// </summary>
        public string Action => "";
        /// <summary>
        /// Every remaining field is a string, including dates, times and NSU values, so this class
        /// enforces no format or length.
        /// </summary>
        public string CodigoAutorizacao { get; set; }
        public string CodigoAutorizacaoSefaz { get; set; }
        public string CodigoBandeira { get; set; }
        public string CodigoBandeiraSefaz { get; set; }
        public string CodigoRede { get; set; }
        public string CodigoResposta { get; set; }
        public string Comprovante { get; set; }
        public string ComprovanteCliente { get; set; }
        public string ComprovanteEstabelecimento { get; set; }
        public string CupomFiscalTransacao { get; set; }
        public string DataFiscal { get; set; }
        public string DataFiscalTransacao { get; set; }
        public string HoraFiscal { get; set; }
        public string HoraFiscalTransacao { get; set; }
        public string IndiceCodigoBandeira { get; set; }
        public string IndiceCodigoRede { get; set; }
        public string NomePortadorCartao { get; set; }
        public string NSU { get; set; }
        public string NSURede { get; set; }
        public string NumeroCartao { get; set; }
        public string TipoFinanciamento { get; set; }
        public string ValidadeCartao { get; set; }
    }

    /// <summary>
    /// Request para salvar itens do pedido
    /// </summary>
    public class SalvarPedidoItemRequest
    {
        /// <summary>
        /// No constructor creates either list, so both are null until assigned.
        /// </summary>
        public List<EntityPedidoItem> Entities { get; set; }
        public List<Keymapping> KeyMappings { get; set; }
    }

    public class EntityPedidoItem
    {
        /// <summary>
        /// These plain id and type properties have no JsonPropertyName attribute, unlike those in
        /// PosPedidoItemlist, so under System.Text.Json they do not map to the $id and $type keys.
        /// </summary>
        public string id { get; set; }
        public string type { get; set; }
        public bool Cancelado { get; set; }
        public object CnpjIntermediador { get; set; }
        public object CodFormaPgto { get; set; }
        public string CodigoFilialRetirada { get; set; }
        public string CodigoPfj { get; set; }
        public string CodigoTabelaPreco { get; set; }
        public string CodLoja { get; set; }
        public string CodVendedor { get; set; }
        public string CpfCnpj { get; set; }
        /// <summary>
        /// DataParaTransferencia and DataPedido are non-nullable DateTime, so if never set they
        /// hold DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataParaTransferencia { get; set; }
        public DateTime DataPedido { get; set; }
        public bool DigitacaoEncerrada { get; set; }
        public int ExLxTipoPreVenda { get; set; }
        public string ExOperacaoVenda { get; set; }
        public object ExSequencialPreVenda { get; set; }
        public int ExTipoPedido { get; set; }
        public object FidelidadeIxranoUtilizados { get; set; }
        public object Frete { get; set; }
        public object IdCanalVendaLoja { get; set; }
        public string IdChavePedido { get; set; }
        public object IdCrmPfj { get; set; }
        public object IdentificacaoPedidoCliente { get; set; }
        public object IdEntregaOrigem { get; set; }
        /// <summary>
        /// IdFilialPfj and IdVendedor are nullable int, so null marks an absent value distinct from
        /// 0, whereas many other Id fields here are typed object.
        /// </summary>
        public int? IdFilialPfj { get; set; }
        public object IdIntermediador { get; set; }
        public int IdLoja { get; set; }
        public object IdMotivoCancelamento { get; set; }
        public object IdMotivoDesconto { get; set; }
        public object IdOperacaoVenda { get; set; }
        public object IdPedido { get; set; }
        public object IdPedidoOrigem { get; set; }
        public object IdTabPreco { get; set; }
        public int? IdVendedor { get; set; }
        public bool IndicaFidelidade { get; set; }
        public bool IndicaLinxpay { get; set; }
        public int LxPedidoOrigem { get; set; }
        public int LxStatusPedido { get; set; }
        public int LxTipoPedido { get; set; }
        public object NomeClienteVarejo { get; set; }
        public string NomeVendedor { get; set; }
        public object NsuFidelidade { get; set; }
        public object NumeroPedido { get; set; }
        public object Obs { get; set; }
        public int Pedido { get; set; }
        public decimal QtdeEntregarTotal { get; set; }
        public decimal QtdeLiquidaTotal { get; set; }
        public object urlImg { get; set; }
        public object ValorDesconto { get; set; }
        public decimal ValorTotalBruto { get; set; }
        public decimal ValorTotalLiquido { get; set; }
        public decimal ValorTroca { get; set; }
        /// <summary>
        /// The item list is not pre-created, so it is null until set; ChangeState below is free
        /// text with no check.
        /// </summary>
        public List<PosPedidoItemlist> PosPedidoItemList { get; set; }
        public string ChangeState { get; set; }
    }

    public class PosPedidoItemlist
    {
        /// <summary>
        /// Under System.Text.Json these attributes map id and type to the JSON keys $id and $type
        /// when an item is read or written.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("$id")]
        public string id { get; set; }
        [System.Text.Json.Serialization.JsonPropertyName("$type")]
        public string type { get; set; }
        public decimal Aliquota { get; set; }
        public bool Cancelado { get; set; }
        public object ChequeCartao { get; set; }
        public string CodArtigo { get; set; }
        public string CodCategoria { get; set; }
        public string CodigoBarra { get; set; }
        public string CodLoja { get; set; }
        public string CodSku { get; set; }
        public string CodSubcategoria { get; set; }
        public string Colecao { get; set; }
        public bool ControlaSerial { get; set; }
        public object CooOrigem { get; set; }
        public string Cor { get; set; }
        public string CorProduto { get; set; }
        public object DadosAdicionais { get; set; }
        public object DataEntrega { get; set; }
        public object DataHoraTef { get; set; }
        public string DescArtigo { get; set; }
        /// <summary>
        /// DescontoItem, LimiteDesconto, Peso, Qtde, QtdeEntregarItem and ValorItem are float, a
        /// binary type. For example, 19.9 stored here reads back as about 19.8999996, and mixing
        /// these fields with the decimal prices below needs explicit casts.
        /// </summary>
        public float DescontoItem { get; set; }
        public string DescSku { get; set; }
        public string DescTamanho { get; set; }
        public object DocumentoOrigem { get; set; }
        public bool EmbrulhaPresente { get; set; }
        public string Fabricante { get; set; }
        public object Fulfillmentid { get; set; }
        public string Griffe { get; set; }
        public string GrupoProduto { get; set; }
        public int IdArtigo { get; set; }
        public string IdChavePedido { get; set; }
        public string IdChavePedidoItem { get; set; }
        public object IdEstoqueSaldo { get; set; }
        public object IdMotivoCancelamento { get; set; }
        public object IdMotivoDesconto { get; set; }
        public object IdPedido { get; set; }
        public object IdPedidoItem { get; set; }
        public object IdPedidoItemRef { get; set; }
        public int IdSku { get; set; }
        public object IdSkuPreco { get; set; }
        public object IdStkDeposito { get; set; }
        public int IdVendedor { get; set; }
        public bool IndicaEntregaFutura { get; set; }
        public bool IndicaItemEcommerce { get; set; }
        public bool IndicaItemFiscal { get; set; }
        public bool IndicaItemPedido { get; set; }
        public bool IndicaItemVenda { get; set; }
        public int Item { get; set; }
        public float LimiteDesconto { get; set; }
        public string Linha { get; set; }
        public string LxHash { get; set; }
        public int LxTipoAtendimento { get; set; }
        public int LxTipoItem { get; set; }
        public object NsuTef { get; set; }
        public object NumeroSerie { get; set; }
        public int Pedido { get; set; }
        public float Peso { get; set; }
        /// <summary>
        /// PrecoBrutoItem and PrecoLiquido are nullable decimal, so null marks an unset price apart
        /// from a price of 0.
        /// </summary>
        public decimal? PrecoBrutoItem { get; set; }
        public decimal? PrecoLiquido { get; set; }
        public float Qtde { get; set; }
        public int QtdeDevolvida { get; set; }
        public float QtdeEntregarItem { get; set; }
        public int QtdTicketPresente { get; set; }
        public int SeqEntrega { get; set; }
        public string SubgrupoProduto { get; set; }
        public int Tamanho { get; set; }
        public string UidDocumento { get; set; }
        public float ValorItem { get; set; }
        /// <summary>
        /// Points to a Pospedido, which holds only a _ref string; the item keeps this link
        /// alongside its own Pedido number.
        /// </summary>
        public Pospedido PosPedido { get; set; }
        public string ChangeState { get; set; }
    }

    public class Pospedido
    {
        /// <summary>
        /// _ref has no JsonPropertyName attribute, so its JSON key follows the property name and
        /// any naming policy rather than a key with a $ prefix.
        /// </summary>
        public string _ref { get; set; }
    }

    /// <summary>
    /// Each entry pairs a TempValue with a RealValue for the entity type named in EntityTypeName;
    /// all five fields are strings.
    /// </summary>
    public class Keymapping
    {
        public string id { get; set; }
        public string type { get; set; }
        public string EntityTypeName { get; set; }
        public string TempValue { get; set; }
        public string RealValue { get; set; }
    }

    /// <summary>
    /// Request para salvar pagamento PIX
    /// </summary>
    public class SalvarPagamentoPixRequest
    {
        public string Order_numberext { get; set; }
        public string Pos_id { get; set; }
        public int Amount { get; set; }
        public decimal Subtotal { get; set; }
        /// <summary>
        /// Discount_value and Add_value are int while Subtotal is decimal, so discounts here hold
        /// whole units only; Amount is an int as well.
        /// </summary>
        public int Discount_value { get; set; }
        public int Add_value { get; set; }
        public List<Payment> Payments { get; set; }
        public List<Order_Items> Order_items { get; set; }
    }

    public class Payment
    {
        public int Discount_value { get; set; }
        public decimal Value { get; set; }
    }

    public class Order_Items
    {
        public string Name { get; set; }
        /// <summary>
        /// Unlike Order_Items_Pix, Quantity and Amount are decimal here, while Siscount_value and
        /// Add_value stay int.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal Amount { get; set; }
        public decimal Subtotal { get; set; }
        public int Siscount_value { get; set; }
        public int Add_value { get; set; }
        public string Number_external { get; set; }
        public string Ncm { get; set; }
    }

    /// <summary>
    /// Request para cartão presente
    /// </summary>
    public class CartaoPresenteRequest
    {
        public string NumeroCartao { get; set; }
        public string Senha { get; set; }
        public string TransacaoReshop { get; set; }
    }

    /// <summary>
    /// Request para atualizar item
    /// </summary>
    public class AtualizarItemRequest
    {
        public int Quantidade { get; set; }
    }

    /// <summary>
    /// Request para CPF
    /// </summary>
    public class CpfRequest
    {
        public string Cpf { get; set; }
    }

    /// <summary>
    /// Request para adicionar item
    /// </summary>
    public class AdicionarItemRequest
    {
        public string CodigoDeBarra { get; set; }
    }

    /// <summary>
    /// Request para iniciar venda aberta
    /// </summary>
    public class IniciarVendaRequest
    {
        /// <summary>
        /// Two separate CPF fields, CpfCLI and CpfNF, travel with a barcode; all three are text
        /// with no format check here.
        /// </summary>
        public string CpfCLI { get; set; }
        public string CpfNF { get; set; }
        public string CodigoDeBarra { get; set; }
    }

    /// <summary>
    /// Request para salvar cliente
    /// </summary>
    public class SalvarClienteRequest
    {
        /// <summary>
        /// All five fields are strings, and Ddd is held apart from Telefone, as in
        /// ClientePreparaVendaRequest.
        /// </summary>
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Cpf { get; set; }
        public string Telefone { get; set; }
        public string Ddd { get; set; }
    }

    /// <summary>
    /// Request para salvar pedido
    /// </summary>
    public class SalvarPedidoRequest
    {
        /// <summary>
        /// Pre-creates entities so entries can be added at once; saveOptions is not created and
        /// stays null until set.
        /// </summary>
        public SalvarPedidoRequest()
        {
            this.entities = new List<entidades>();
        }

        public List<entidades> entities { get; set; }
        public Saveoptions saveOptions { get; set; }
    }

    /// <summary>
    /// Empty base class with only a parameterless constructor; EntityPedido and EntityClientePedido
    /// derive from it, so both fit in the entities list of SalvarPedidoRequest.
    /// </summary>
    public class entidades
    {
        public entidades() { }
    }

    /// <summary>
    /// Has no members, so an instance carries no option values.
    /// </summary>
    public class Saveoptions
    {
        public Saveoptions() { }
    }

    public class EntityPedido : entidades
    {
        /// <summary>
        /// Creates __unmapped and entityAspect up front, so each new entity starts with both set
        /// rather than null.
        /// </summary>
        public EntityPedido()
        {
            this.__unmapped = new __Unmapped();
            this.entityAspect = new Entityaspect();
        }

        /// <summary>
        /// A nullable bool, so it has three states: true, false, or null when not set.
        /// </summary>
        public bool? AplicouRateioPromoDorverel { get; set; }
        public bool Cancelado { get; set; }
        public object CodFormaPgto { get; set; }
        public string CodigoFilialRetirada { get; set; }
        public object ChequeCartao { get; set; }
        public string CodigoPfj { get; set; }
        public string CodigoTabelaPreco { get; set; }
        public string CodLoja { get; set; }
        public string CodVendedor { get; set; }
        public object CnpjIntermediador { get; set; }
        public string CpfCnpj { get; set; }
        public DateTime DataParaTransferencia { get; set; }
        public DateTime DataPedido { get; set; }
        public bool DigitacaoEncerrada { get; set; }
        public int ExLxTipoPreVenda { get; set; }
        public string ExOperacaoVenda { get; set; }
        public object ExSequencialPreVenda { get; set; }
        public int ExTipoPedido { get; set; }
        public object Frete { get; set; }
        public object FidelidadeIxranoUtilizados { get; set; }
        public string IdChavePedido { get; set; }
        public object IdCrmPfj { get; set; }
        public object IdentificacaoPedidoCliente { get; set; }
        public int? IdFilialPfj { get; set; }
        public object IdIntermediador { get; set; }
        public int IdLoja { get; set; }
        public object IdMotivoCancelamento { get; set; }
        public object IdMotivoDesconto { get; set; }
        public object IdPedido { get; set; }
        public object IdPedidoOrigem { get; set; }
        public object IdEntregaOrigem { get; set; }
        public object IdTabPreco { get; set; }
        public int? IdVendedor { get; set; }
        public bool IndicaLinxpay { get; set; }
        public bool IndicaFidelidade { get; set; }
        public object IdCanalVendaLoja { get; set; }
        public object IdOperacaoVenda { get; set; }
        public int LxPedidoOrigem { get; set; }
        public int LxStatusPedido { get; set; }
        public int LxTipoPedido { get; set; }
        public object NomeClienteVarejo { get; set; }
        public string NomeVendedor { get; set; }
        public object NsuFidelidade { get; set; }
        public object NumeroPedido { get; set; }
        public object Obs { get; set; }
        public int Pedido { get; set; }
        public decimal QtdeEntregarTotal { get; set; }
        public decimal QtdeLiquidaTotal { get; set; }
        public object urlImg { get; set; }
        public decimal? ValorDescontoPromoDorverel { get; set; }
        /// <summary>
        /// ValorDesconto is decimal? here but object on EntityPedidoItem, so copying between the
        /// two types needs a conversion.
        /// </summary>
        public decimal? ValorDesconto { get; set; }
        public decimal ValorTotalBruto { get; set; }
        public decimal ValorTotalLiquido { get; set; }
        public decimal ValorTroca { get; set; }
        public __Unmapped __unmapped { get; set; }
        public Entityaspect entityAspect { get; set; }
    }

    public class OriginalvaluesmapPedido
    {
        /// <summary>
        /// All three values are strings, including LxStatusPedido and CodFormaPgto, which are int
        /// and object respectively on EntityPedido.
        /// </summary>
        public string NsuFidelidade { get; set; }
        public string CodFormaPgto { get; set; }
        public string LxStatusPedido { get; set; }
    }

    public class EntityClientePedido : entidades
    {
        /// <summary>
        /// Follows the same pattern as EntityPedido: both helper objects are created on
        /// construction, so they are set on every fresh instance.
        /// </summary>
        public EntityClientePedido()
        {
            this.__unmapped = new __Unmapped();
            this.entityAspect = new Entityaspect();
        }

        public object CodigoCliente { get; set; }
        public string CodLoja { get; set; }
        public string CodVendedor { get; set; }
        public string IdChavePedido { get; set; }
        public string IdChavePedidoVendedor { get; set; }
        public object IdPedidoVendedor { get; set; }
        public object IdPedido { get; set; }
        /// <summary>
        /// IdVendedor is a non-nullable int here and defaults to 0, whereas EntityPedido uses int?
        /// for the same name.
        /// </summary>
        public int IdVendedor { get; set; }
        public int LxStatusPedido { get; set; }
        public string NomeVendedor { get; set; }
        public int Pedido { get; set; }
        public __Unmapped __unmapped { get; set; }
        public Entityaspect entityAspect { get; set; }
    }
}
