/*
 * Declares reading LojaPedidoEntrega rows for an integer order id within a branch.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model.OMS;

namespace Beltaro.MobService.Service
{
    public interface IOmsBeltaroService
    {
        IList<LojaPedidoEntrega> GetLojaPedidoEntrega(int orderId, string codFilial);
    }
}
