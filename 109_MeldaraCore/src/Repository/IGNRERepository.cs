/*
 * Extends the generic repository for Model.GNRE with one paged query keyed by establishment ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IGNRERepository : IRepository<Model.GNRE>
	{
		List<Model.GNRE> GetByEstabelecimento(int IDEstabFiscal, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
	}
}
