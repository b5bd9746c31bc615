using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for PIS/COFINS fixed-asset credits, listed by company and establishment.
    /// </summary>
    public interface IAtivoImobilizadoPISCOFINSRepository : IRepository<AtivoImobilizadoPISCOFINS>
    {
        List<AtivoImobilizadoPISCOFINS> GetByEmpresaEstabelecimento(int IDCompanhia, int IDEstabFiscal);
    }
}
