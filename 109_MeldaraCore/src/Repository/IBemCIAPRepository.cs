using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for CIAP assets, with plain and paged lookups by company and establishment.
    /// </summary>
    public interface IBemCIAPRepository : IRepository<BemCIAP>
    {
        /// <summary>
        /// Paged overload; totalRow is passed by ref and carries back the row count.
        /// </summary>
        List<BemCIAP> GetByCompanhiaEstabelecimento(int IDCompanhia, int IDEstabFiscal, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
        List<BemCIAP> GetByCompanhiaEstabelecimento(int IDCompanhia, int IDEstabFiscal);
        /// <summary>
        /// Same paging parameters as above, but restricted to principal assets.
        /// </summary>
        List<BemCIAP> GetBemPrincipalByCompanhiaEstabelecimento(int IDCompanhia, int IDEstabFiscal, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
