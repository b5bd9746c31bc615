using System;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for period closings.
    /// </summary>
    public interface IEncerramentoPeriodoRepository : IRepository<EncerramentoPeriodo>
    {
        /// <summary>
        /// idContribuinte is nullable and may be left out of the check.
        /// </summary>
        bool HasEncerramento(int idCompanhia, int? idContribuinte, DateTime dataInicial, DateTime dataFinal);

        /// <summary>
        /// The period is passed as a string; idCentroCusto is optional and defaults to null.
        /// </summary>
        EncerramentoPeriodo GetByPeriodo(int idCompanhia, int idEstabFiscal, string periodo, int? idCentroCusto = null);
    }
}
