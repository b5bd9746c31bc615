/*
 * Groups an order id with a list of card data updates, one entry per payment.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Fendatra
{
    public class AtualizarDadosCartao
    {
        public int IdPedido { get; set; }
        public List<AtualizaDadosCartaoPagamentos> Pagamentos { get; set; }
    }
}
