/*
 * Declares saving an AttendanceTracking record and fetching the active tracking records for
 * several registration ids in one call.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IAttendanceTrackingRepository
    {
        void Save(AttendanceTracking tracking);
        IList<AttendanceTracking> GetActiveAttendanceTrackingByRegistrationId(int[] Ids);
    }
}
