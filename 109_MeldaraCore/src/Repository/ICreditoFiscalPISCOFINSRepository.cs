using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for PIS/COFINS fiscal credits, paged by company.
    /// </summary>
    public interface ICreditoFiscalPISCOFINSRepository : IRepository<CreditoFiscalPISCOFINS>
    {
        List<CreditoFiscalPISCOFINS> GetByEmpresa(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
