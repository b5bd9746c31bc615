/*
 * Declares saving a batch of GiftServiceTransaction records in one call.
 */
using Beltaro.MobService.Model.ServiceHub;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IGiftRepository
    {
        void SalvaDadosGift(List<GiftServiceTransaction> model);
    }
}
