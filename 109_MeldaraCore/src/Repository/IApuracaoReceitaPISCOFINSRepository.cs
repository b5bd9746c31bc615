using System;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for ApuracaoReceitaPISCOFINS rows, keyed by company and period.
    /// </summary>
    public interface IApuracaoReceitaPISCOFINSRepository : IRepository<ApuracaoReceitaPISCOFINS>
    {
        /// <summary>
        /// Returns a single record rather than a list, so callers expect at most one per company
        /// and period.
        /// </summary>
        ApuracaoReceitaPISCOFINS GetByEmpresaPeriodo(int idCompanhia, DateTime periodo);
    }
}
