/*
 * Declares reading every AttendanceCancelReason as a list and saving one reason at a time.
 */
using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface IAttendanceCancelReasonService
    {
        IList<AttendanceCancelReason> GetAll();

        void Save(AttendanceCancelReason cancelReason);
    }
} 
