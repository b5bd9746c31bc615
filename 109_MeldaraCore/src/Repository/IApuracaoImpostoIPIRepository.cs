using System;
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for ApuracaoImpostoIPI rows, adding a lookup by company and fiscal establishment
    /// to the generic repository.
    /// </summary>
    public interface IApuracaoImpostoIPIRepository : IRepository<ApuracaoImpostoIPI>
    {
        /// <summary>
        /// Both dates are nullable, so callers may pass no lower bound, no upper bound or neither.
        /// </summary>
        List<ApuracaoImpostoIPI> ListarPorCompanhiaEstabFiscal(int idcompanhia, int idestabFiscal, DateTime? dataInicial, DateTime? dataFinal);
    }
}
