/*
 * Extends the generic repository for Model.GrupoContabil with two company-scoped lookups: one
 * returns the whole list, the other a page.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IGrupoContabilRepository : IRepository<Model.GrupoContabil>
    {
        List<Model.GrupoContabil> GetByCompanhia(int IDCompanhia);
        List<Model.GrupoContabil> GetByCompanhia(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
