/*
 * Declares a parameterless read that returns the stored CanalVendaLojaItem entries as a list.
 */
using Beltaro.MobService.Model.UX;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ICanalVendaLojaRepository
    {
        IList<CanalVendaLojaItem> GetList();
    }
}
