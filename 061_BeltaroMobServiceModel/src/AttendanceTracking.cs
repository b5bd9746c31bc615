/*
 * Data holder for one attendance tracking entry: AttendanceRegistrationId and AttendanceSequenceId
 * tie it to a registration and its sequence, and the remaining strings carry the description,
 * value, order and SKU it records.
 */
using System;

namespace Beltaro.MobService.Model
{
    public class AttendanceTracking
    {
        public int Id { get; set; }
        public int AttendanceRegistrationId { get; set; }
        public int AttendanceSequenceId { get; set; }
        public string TrackDescription { get; set; }
        public string OrderId { get; set; }
        public string Sku { get; set; }
        public string TrackValue { get; set; }
        public bool IsActive { get; set; }
        public DateTime RegistrationDate { get; set; }
    }
}
