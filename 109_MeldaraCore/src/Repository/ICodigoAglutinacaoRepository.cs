using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for aggregation codes by company.
    /// </summary>
    public interface ICodigoAglutinacaoRepository : IRepository<CodigoAglutinacao>
    {
        List<CodigoAglutinacao> GetByEmpresa(int IDEmpresa);

        /// <summary>
        /// Paged overload of GetByEmpresa; totalRow is returned by ref.
        /// </summary>
        List<CodigoAglutinacao> GetByEmpresa(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
