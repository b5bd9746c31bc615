/*
 * Declares one call that creates LojaPedidoPgtoMfe payment records from a list.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model.MFE;

namespace Beltaro.MobService.Service
{
    public interface ILojaPedidoPgtoMfeService
    {
        void Create(List<LojaPedidoPgtoMfe> lojaPedidoPgtoMfe);
    }
}
