using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for referential ledger accounts, paged by company.
    /// </summary>
    public interface IContaContabilReferencialRepository : IRepository<ContaContabilReferencial>
    {
        List<ContaContabilReferencial> GetByEmpresa(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
