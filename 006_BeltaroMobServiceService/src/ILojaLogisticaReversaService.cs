/*
 * Declares saving reverse-logistics records and their item list.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model.LogReversa;

namespace Beltaro.MobService.Service
{
    public interface ILojaLogisticaReversaService
    {
        /// <summary>
        /// The two overloads differ by argument type: an untyped object returns nothing, while a
        /// LojaLogisticaReversa returns a bool.
        /// </summary>
        void SaveLojaLogisticaReversa(object data);

        bool SaveLojaLogisticaReversa(LojaLogisticaReversa data);

        void SaveLojaLogisticaReversaItems(List<LojaLogisticaReversaItem> data);
    }
}
