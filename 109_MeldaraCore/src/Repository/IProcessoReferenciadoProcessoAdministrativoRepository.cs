/*
 * Extends the generic repository for Model.ProcessoReferenciadoProcessoAdministrativo with one
 * unpaged GetByFilter query that takes a ProcessoReferenciadoProcessoAdministrativoFilter.
 */
using Meldara.Core.Filter;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IProcessoReferenciadoProcessoAdministrativoRepository : IRepository<Model.ProcessoReferenciadoProcessoAdministrativo>
    {
        List<Model.ProcessoReferenciadoProcessoAdministrativo> GetByFilter(ProcessoReferenciadoProcessoAdministrativoFilter processoReferenciadoProcessoAdministrativoFilter);
    }
}
