using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for period closings by company and establishment.
    /// </summary>
    public interface IFechamentoPeriodoRepository : IRepository<FechamentoPeriodo>
    {
        List<FechamentoPeriodo> GetByEmpresaEstabelecimento(int IDCompanhia, int IDEstabFiscal);
    }
}
