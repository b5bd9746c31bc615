/*
 * Extends the generic repository for Model.ObrigacaoRecolher with lookups by company and
 * establishment IDs, in a paged form and an unpaged overload that returns the whole list.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IObrigacaoRecolherRepository : IRepository<Model.ObrigacaoRecolher>
    {
        List<Model.ObrigacaoRecolher> GetByEmpresaEstabelecimento(int IDCompanhia, int IDEstabFiscal, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		List<Model.ObrigacaoRecolher> GetByEmpresaEstabelecimento(int IDCompanhia, int IDEstabFiscal);
	}
}
