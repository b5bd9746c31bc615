/*
 * Extends the generic repository for Model.Relatorio with a parameterless query for the active
 * reports.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IRelatorioRepository : IRepository<Meldara.Core.Model.Relatorio>
    {
        List<Model.Relatorio> RecuperarRelatoriosAtivos();
    }
}
