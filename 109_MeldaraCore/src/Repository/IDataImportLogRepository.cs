using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for import logs, with paging, full delete and bulk insert.
    /// </summary>
    public interface IDataImportLogRepository : IRepository<DataImportLog>
    {
        List<DataImportLog> GetByJob(int IDJob, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);

        /// <summary>
        /// Deletes every import log with no filter applied.
        /// </summary>
        void DeleteAll();

        /// <summary>
        /// Inserts a whole list of logs in a single call.
        /// </summary>
        void Insert(List<DataImportLog> logs);
    }
}
