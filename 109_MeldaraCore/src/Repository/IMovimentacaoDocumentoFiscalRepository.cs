/*
 * Extends the generic repository for Model.MovimentacaoDocumentoFiscal with one paged lookup
 * scoped by company and fiscal establishment IDs, which also takes sort and DataFilter arguments.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IMovimentacaoDocumentoFiscalRepository : IRepository<Model.MovimentacaoDocumentoFiscal>
    {
		List<Model.MovimentacaoDocumentoFiscal> RecuperarMovimentacaoDocFiscalPorCompanhiaEstabelecimento(int IDCompanhia, int IDEstabelecimentoFiscal, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
