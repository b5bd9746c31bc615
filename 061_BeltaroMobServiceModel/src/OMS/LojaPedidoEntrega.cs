/*
 * Describes one delivery of a store order: origin branch, order number, delivery sequence,
 * fulfillment id, delivery option and origin order id. Freight and total are nullable decimals.
 */
namespace Beltaro.MobService.Model.OMS
{
    public class LojaPedidoEntrega
    {
        public string CodigoFilialOrigem { get; set; }
        public int Pedido { get; set; }
        public string SeqEntrega { get; set; }
        public string FulfillmentId { get; set; }
        public string OpcaoEntrega { get; set; }
        public string IdPedidoOrigem { get; set; }
        public decimal? Frete { get; set; }
        public decimal? ValorTotal { get; set; }
    }
}
