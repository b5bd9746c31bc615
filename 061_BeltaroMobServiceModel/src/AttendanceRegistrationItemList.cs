/*
 * One row for listing an attendance registration, linked back through AttendanceRegistrationId,
 * with the employee's Name, a Position value, a pause reason and the last activity time.
 * LastActivityDate is nullable, so a row with no recorded activity carries null rather than a
 * default date.
 */
using System;

namespace Beltaro.MobService.Model
{
    public class AttendanceRegistrationItemList
    {
        public int AttendanceRegistrationId { get; set; }
        public int LastAttendanceSequenceId { get; set; }
        public int Position { get; set; }
        public String StoreId { get; set; }
        public String EmployeeId { get; set; }
        public String SystemEnvironment { get; set; }
        public bool IsAttending { get; set; }
        public bool IsActive { get; set; }
        public DateTime? LastActivityDate { get; set; }
        public String PauseAttendanceReason { get; set; }
        public String Name { get; set; }
    }
}
