/*
 * Generic contract that returns a list of TEntity payment records matching a FiltroPesquisaBase
 * filter.
 */
using Beltaro.NFCe.FoxPro.Model;
using System.Collections.Generic;

namespace Beltaro.NFCe.FoxPro.Contract
{
    public interface IRepositorioDePagamentoBase<TEntity>
    {
        List<TEntity> RetornarPagamento(FiltroPesquisaBase filtros);
    }
}
