/*
 * Extends the generic repository for Model.SaldoFechamento with one paged lookup by company,
 * establishment and a year given as a string.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface ISaldoFechamentoRepository : IRepository<Model.SaldoFechamento>
    {
        List<Model.SaldoFechamento> GetByEmpresaEstabelecimentoAno(int IDCompanhia, int IDEstabFiscal, string ano, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
	}
}
