/*
 * Declares a single read-only call that returns all AttendanceIntervalReason records.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IAttendanceIntervalReasonService
    {
        IList<AttendanceIntervalReason> GetAll();
    }
}
