/*
 * Declares listing the LojaIntermediadorVenda entries for one filial code.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ILojaIntermediadorVendaRepository
    {
        IList<LojaIntermediadorVenda> GetList(string filial);
    }
}
