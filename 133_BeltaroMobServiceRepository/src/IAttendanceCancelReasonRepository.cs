/*
 * Declares storage for AttendanceCancelReason records: saving one at a time and reading back the
 * full list with no filter.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IAttendanceCancelReasonRepository
    {
        void Save(AttendanceCancelReason reason);
        IList<AttendanceCancelReason> GetAll();
    }
}
