/*
 * Declares reading the LojaPedidoEntrega list for one integer order id within a store code.
 */
using Beltaro.MobService.Model.OMS;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IOmsBeltaroRepository
    {
        IList<LojaPedidoEntrega> GetLojaPedidoEntrega(int orderId, string codFilial);
    }
}
