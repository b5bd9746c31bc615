/*
 * Generic contract that returns a list of TEntity installment records matching a
 * FiltroPesquisaBase filter.
 */
using Beltaro.NFCe.FoxPro.Model;
using System.Collections.Generic;

namespace Beltaro.NFCe.FoxPro.Contract
{
    public interface IRepositorioDeParcelaBase<TEntity>
    {
        List<TEntity> RetornarParcela(FiltroPesquisaBase filtros);
    }
}
