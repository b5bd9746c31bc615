/*
 * Declares the UX variant of the LojaIntermediadorVenda list, where filial is optional and
 * defaults to null.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ILojaIntermediadorVendaUXRepository
    {
        IList<LojaIntermediadorVenda> GetList(string filial = null);
    }
}
