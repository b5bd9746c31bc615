/*
 * Repository contract for UnidadeMedida with lookups by code, with or without a Companhia, and
 * listings by company.
 */
using Meldara.Core.Model;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IUnidadeMedidaRepository : IRepository<UnidadeMedida>
    {
        UnidadeMedida RecuperaPorCodigo(Companhia companhia, string codigo);
        UnidadeMedida RecuperaPorCodigo(string codigo);
        List<UnidadeMedida> GetByEmpresa(Companhia companhia);
        /// <summary>
        /// Paged overload: IDCompanhia is nullable, and totalRow is passed by ref so the
        /// implementation can write a value back beside the page.
        /// </summary>
        List<UnidadeMedida> GetByEmpresa(int? IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
