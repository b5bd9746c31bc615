/*
 * Declares a lookup that returns LojaIntermediadorVenda records, optionally narrowed by a filial
 * argument.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Repository
{
    public interface ILojaIntermediadorVendaService
    {
        IList<LojaIntermediadorVenda> GetList(string filial = null);
    }
}
