/*
 * Declares saving a single AttendanceIntervalReason and reading every stored one back as a list,
 * with no filter.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IAttendanceIntervalReasonRepository
    {
        void Save(AttendanceIntervalReason reason);
        IList<AttendanceIntervalReason> GetAll();
    }
}
