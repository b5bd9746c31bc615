/*
 * Maps a reply made of a list of Entity records and a list of KeyMapping records, in a JSON form
 * that carries "$id", "$type" and "$ref" keys. PedidoResponse is the root. Each Entity holds
 * header fields plus six lists of untyped items. PosPedidoItemList and PosPedidoVendedorList give
 * typed shapes for rows of two of those lists.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class Entity
    {
        /// <summary>
        /// C# names cannot begin with $, so JsonProperty binds the "$id" key to id; the same
        /// mapping recurs on every class here.
        /// </summary>
        [JsonProperty(PropertyName = "$id")]
        public string id { get; set; }
        [JsonProperty(PropertyName = "$type")]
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
        /// DataParaTransferencia and DataPedido are non-nullable DateTime. A JSON null here makes
        /// Json.NET throw, and a missing key leaves DateTime.MinValue.
        /// </summary>
        public System.DateTime DataParaTransferencia { get; set; }
        public System.DateTime DataPedido { get; set; }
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
        /// IdFilialPfj and IdVendedor are int? and accept JSON null. The plain int fields such as
        /// IdLoja throw on null and read 0 when absent.
        /// </summary>
        public int? IdFilialPfj { get; set; }
        public object IdIntermediador { get; set; }
        public int IdLoja { get; set; }
        public object IdMotivoCancelamento { get; set; }
        public object IdMotivoDesconto { get; set; }
        public object IdOperacaoVenda { get; set; }
        public string IdPedido { get; set; }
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
        public double QtdeEntregarTotal { get; set; }
        public double QtdeLiquidaTotal { get; set; }
        public object urlImg { get; set; }
        /// <summary>
        /// ValorDesconto is object, unlike the double totals below, so it keeps whatever JSON type
        /// arrives and must be converted before any arithmetic.
        /// </summary>
        public object ValorDesconto { get; set; }
        public double ValorTotalBruto { get; set; }
        public double ValorTotalLiquido { get; set; }
        public double ValorTroca { get; set; }
        /// <summary>
        /// Each list is List&lt;object&gt;, so Json.NET fills it with JObject items rather than
        /// typed rows. Convert an item, for example with ToObject&lt;PosPedidoItemList&gt;(), to
        /// read its fields. A missing key leaves the list null.
        /// </summary>
        public List<object> PosPedidoDescontoList { get; set; }
        public List<object> PosPedidoEntregaList { get; set; }
        public List<object> PosPedidoItemList { get; set; }
        public List<object> PosPedidoPgtoList { get; set; }
        public List<object> PosPedidoVendaPromocaoList { get; set; }
        public List<object> PosPedidoVendedorList { get; set; }
        public string ChangeState { get; set; }
        [JsonProperty(PropertyName = "$ref")]
        public string @ref { get; set; }
    }
    /// <summary>
    /// Each row links a TempValue to a RealValue for the type named in EntityTypeName, all three as
    /// text.
    /// </summary>
    public class KeyMapping
    {
        [JsonProperty(PropertyName = "$id")]
        public string id { get; set; }
        [JsonProperty(PropertyName = "$type")]
        public string type { get; set; }
        public string EntityTypeName { get; set; }
        public string TempValue { get; set; }
        public string RealValue { get; set; }
    }
    /// <summary>
    /// Typed shape for one row of Entity.PosPedidoItemList. Its int and double fields throw on JSON
    /// null and read 0 when absent, while its object fields take any value.
    /// </summary>
    public class PosPedidoItemList
    {
        [JsonProperty(PropertyName = "$id")]
        public string id { get; set; }
        [JsonProperty(PropertyName = "$type")]
        public string type { get; set; }
        public double Aliquota { get; set; }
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
        public double DescontoItem { get; set; }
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
        public double LimiteDesconto { get; set; }
        public string Linha { get; set; }
        public string LxHash { get; set; }
        public int LxTipoAtendimento { get; set; }
        public int LxTipoItem { get; set; }
        public object NsuTef { get; set; }
        public object NumeroSerie { get; set; }
        public int Pedido { get; set; }
        public double Peso { get; set; }
        /// <summary>
        /// PrecoBrutoItem, PrecoLiquido, DescontoItem and ValorItem are double, so sums of them
        /// carry binary rounding. Qtde is double while QtdeDevolvida is int.
        /// </summary>
        public double PrecoBrutoItem { get; set; }
        public double PrecoLiquido { get; set; }
        public double Qtde { get; set; }
        public int QtdeDevolvida { get; set; }
        public double QtdeEntregarItem { get; set; }
        public int QtdTicketPresente { get; set; }
        public int SeqEntrega { get; set; }
        public string SubgrupoProduto { get; set; }
        public int Tamanho { get; set; }
        public string UidDocumento { get; set; }
        public double ValorItem { get; set; }
        public string ChangeState { get; set; }
    }

    /// <summary>
    /// Typed shape for one row of Entity.PosPedidoVendedorList. IdPedido and IdPedidoVendedor are
    /// object, so null and numbers bind alike.
    /// </summary>
    public class PosPedidoVendedorList
    {
        [JsonProperty(PropertyName = "$id")]
        public string id { get; set; }
        [JsonProperty(PropertyName = "$type")]
        public string type { get; set; }
        public object CodigoCliente { get; set; }
        public string CodLoja { get; set; }
        public string CodVendedor { get; set; }
        public string IdChavePedido { get; set; }
        public string IdChavePedidoVendedor { get; set; }
        public object IdPedido { get; set; }
        public object IdPedidoVendedor { get; set; }
        public int IdVendedor { get; set; }
        public int LxStatusPedido { get; set; }
        public string NomeVendedor { get; set; }
        public int Pedido { get; set; }
        public string ChangeState { get; set; }
    }

    /// <summary>
    /// Root of the reply; Entities and KeyMappings stay null when their keys are missing, so check
    /// them before iterating.
    /// </summary>
    public class PedidoResponse
    {
        [JsonProperty(PropertyName = "$id")]
        public string id { get; set; }
        [JsonProperty(PropertyName = "$type")]
        public string type { get; set; }
        public List<Entity> Entities { get; set; }
        public List<KeyMapping> KeyMappings { get; set; }
        /// <summary>
        /// Errors is object, so it holds whatever JSON value comes back, null included, and has to
        /// be inspected as a token.
        /// </summary>
        public object Errors { get; set; }
    }
}
