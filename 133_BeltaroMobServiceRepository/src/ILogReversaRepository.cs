/*
 * Declares saving a LojaLogisticaReversa header and, in separate calls, its
 * LojaLogisticaReversaItem entries one at a time.
 */
using Beltaro.MobService.Model.LogReversa;

namespace Beltaro.MobService.Repository
{
    public interface ILogReversaRepository
    {
        void SaveLogReversa(LojaLogisticaReversa item);
        void SaveListLogReversaItem(LojaLogisticaReversaItem listItem);
    }
}
