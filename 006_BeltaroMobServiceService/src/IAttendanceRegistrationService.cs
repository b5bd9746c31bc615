/*
 * Declares saving, listing, reading and closing attendance registrations, keyed either by an
 * integer id or by a store and system environment pair.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IAttendanceRegistrationService
    {
        void Save(AttendanceRegistration attendance);

        IList<AttendanceRegistrationItemList> GetAttendanceList(string storeId, string systemEnvironment);

        AttendanceRegistration GetById(int id);

        void CloseAttendance(int id);

        /// <summary>
        /// Closes in bulk by the same store and environment pair that GetAttendanceList filters by.
        /// </summary>
        void CloseAllAttendance(string storeId, string systemEnvironment);

        int GetLastAttendanceSequenceId();
    }
}
