/*
 * Declares reading active tracking rows for several registration ids at once, and appending a
 * tracking entry to one registration.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IAttendanceTrackingService
    {
        IList<AttendanceTracking> GetActiveAttendanceTrackingByRegistrationId(int[] Ids);

        /// <summary>
        /// When omitted, value, orderId and sku default to empty strings rather than null.
        /// </summary>
        int AddTracking(int attendanceRegistrationId, string description, string value = "", string orderId = "", string sku = "");
    }
}
