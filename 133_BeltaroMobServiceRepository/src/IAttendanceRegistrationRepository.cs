/*
 * Declares storage for AttendanceRegistration records: saving one, loading one by integer id,
 * listing summary items for a store and system environment, and reading the last sequence id as an
 * int.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IAttendanceRegistrationRepository
    {
        void Save(AttendanceRegistration attendance);
        IList<AttendanceRegistrationItemList> GetAttendanceList(string storeId, string systemEnvironment);
        AttendanceRegistration GetById(int id);
        int GetLastAttendanceSequenceId();
    }
}
