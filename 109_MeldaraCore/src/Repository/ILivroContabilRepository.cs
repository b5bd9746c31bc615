/*
 * Extends the generic repository for Model.LivroContabil with one paged query that combines a
 * LivroContabilFilter with sort and DataFilter arguments.
 */
using Meldara.Core.Filter;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface ILivroContabilRepository : IRepository<Meldara.Core.Model.LivroContabil>
    {
        List<Model.LivroContabil> GetByFilter(LivroContabilFilter livroContabilFilter, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
	}
}
