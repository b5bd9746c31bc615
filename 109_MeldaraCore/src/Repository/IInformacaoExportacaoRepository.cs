/*
 * Extends the generic repository for Model.InformacaoExportacao with one paged query that combines
 * an InformacaoExportacaoFilter with the usual paging, sort and DataFilter arguments.
 */
using Meldara.Core.Filter;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IInformacaoExportacaoRepository : IRepository<Model.InformacaoExportacao>
    {
        List<Model.InformacaoExportacao> RecuperarInformacaoExportacao(InformacaoExportacaoFilter informacaoExportacaoFilter, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
