using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for automatic import logs.
    /// </summary>
    public interface IDataImportLogAutoRepository : IRepository<DataImportLogAuto>
    {
        /// <summary>
        /// Paged by job id; totalRow is returned by ref.
        /// </summary>
        List<DataImportLogAuto> GetByJob(int IDJob, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);

        /// <summary>
        /// Deletes every automatic import log with no filter applied.
        /// </summary>
        void DeleteAll();
    }
}
