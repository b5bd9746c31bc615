/*
 * Declares only the creation of a LojaPedidoPgtoMfe record; it offers no read or update.
 */
using Beltaro.MobService.Model.MFE;

namespace Beltaro.MobService.Repository
{
    public interface ILojaPedidoPgtoMfeRepository
    {
        void Create(LojaPedidoPgtoMfe lojaPedidoPgtoMfe);
    }
}
