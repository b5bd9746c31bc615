/*
 * Plain data holder for one attendance registration: which employee at which store and system
 * environment, the last attendance sequence reached, the attending, active and expired flags, and
 * creation and update timestamps. DisplayTrackingId is the only nullable field, so a registration
 * can exist without one.
 */
using System;

namespace Beltaro.MobService.Model
{
    public class AttendanceRegistration
    {
        public int Id { get; set; }
        public String StoreId { get; set; }
        public int LastAttendanceSequenceId { get; set; }
        public String EmployeeId { get; set; }
        public String SystemEnvironment { get; set; }
        public bool IsAttending { get; set; }
        public bool IsActive { get; set; }
        public int? DisplayTrackingId { get; set; }
        public bool HasExpired { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime RegistrationDate { get; set; }
    }
}
