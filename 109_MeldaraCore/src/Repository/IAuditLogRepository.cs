using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for audit log entries.
    /// </summary>
    public interface IAuditLogRepository : IRepository<AuditLog>
    {
        /// <summary>
        /// Deletes every audit log entry with no filter applied.
        /// </summary>
        void DeleteAll();

        /// <summary>
        /// ExceptItensID lists entry ids to leave out; totalRow is returned by ref for paging.
        /// </summary>
        List<AuditLog> GetByContrato(int IDContrato, List<int> ExceptItensID, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);

    }
}
