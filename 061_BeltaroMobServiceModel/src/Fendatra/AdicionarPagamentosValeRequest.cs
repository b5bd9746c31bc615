/*
 * Carries an order id, a ValeTroca number and the amount discounted for it.
 */
namespace Beltaro.MobService.Model.Fendatra
{
    public class AdicionarPagamentosValeRequest
    {
        public int IdPedido { get; set; }
        public int ValeTroca { get; set; }
        public decimal ValorDescontado { get; set; }
    }
}
