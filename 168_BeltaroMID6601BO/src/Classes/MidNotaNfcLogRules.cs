/*
 * Inserts a MidNotaNfcLog through MidNotaNfcLogDSDomainService and saves it at once; the service
 * lives only for that call, so Dispose has nothing to release.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Objects;
using Beltaro.MID6601.BO.MidNotaNfcLogDS;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaNfcLogRules : IDisposable
    {
        public MidNotaNfcLogRules()
        {
        }

        public MidNotaNfcLog InsertNotaLoteLog(MidNotaNfcLog midNotaNfcLog, bool secure = true)
        {
            using (MidNotaNfcLogDSDomainService serviceNotaLote = new MidNotaNfcLogDSDomainService()
            {
                IsSecure = secure,
            })
            {
                serviceNotaLote.InsertMidNotaNfcLog(midNotaNfcLog);
                serviceNotaLote.SaveCustomChanges();
                // Runs before the service is disposed, and the same instance is returned.
                midNotaNfcLog.RefreshKeys();
            }
            return midNotaNfcLog;
        }

        public void Dispose()
        {
        }
    }
}
