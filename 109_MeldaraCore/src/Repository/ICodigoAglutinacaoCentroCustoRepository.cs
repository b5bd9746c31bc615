using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for cost-centre aggregation codes by company.
    /// </summary>
    public interface ICodigoAglutinacaoCentroCustoRepository: IRepository<CodigoAglutinacaoCentroCusto>
    {
        List<CodigoAglutinacaoCentroCusto> GetByEmpresa(int IDEmpresa);

        /// <summary>
        /// Paged overload of GetByEmpresa; totalRow is returned by ref.
        /// </summary>
        List<CodigoAglutinacaoCentroCusto> GetByEmpresa(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
