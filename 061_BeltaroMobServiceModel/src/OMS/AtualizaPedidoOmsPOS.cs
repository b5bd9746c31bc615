/*
 * Pairs a decimal amount with the OMS order id it applies to.
 */
namespace Beltaro.MobService.Model.OMS
{
    public class AtualizaPedidoOmsPOS
    {
        public decimal valor { get; set; }
        public string omsOrderId { get; set; }
    }
}
