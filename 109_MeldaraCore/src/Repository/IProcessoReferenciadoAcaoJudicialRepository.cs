/*
 * Extends the generic repository for Model.ProcessoReferenciadoAcaoJudicial with one unpaged query
 * driven by its own filter object.
 */
using Meldara.Core.Filter;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IProcessoReferenciadoAcaoJudicialRepository : IRepository<Model.ProcessoReferenciadoAcaoJudicial>
    {
        List<Model.ProcessoReferenciadoAcaoJudicial> Recuperar(ProcessoReferenciadoAcaoJudicialFilter processoReferenciadoAcaoJudicialFilter);
    }
}
