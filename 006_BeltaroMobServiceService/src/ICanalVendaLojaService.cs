/*
 * Declares one parameterless call that returns a list of CanalVendaLojaItem entries.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model.UX;

namespace Beltaro.MobService.Service
{
    public interface ICanalVendaLojaService
    {
        IList<CanalVendaLojaItem> GetList();
    }
}
