using System;

namespace Beltaro.MobService.Model
{
    /// <summary>
    /// Class to hold the motives to cancel an attendance (Atendimento).
    /// </summary>
    public class AttendanceCancelReason
    {
        /// <summary>
        /// Id, on the database
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Description of the motive
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Flags if the reason may be used or no
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Date that the register was created
        /// </summary>
        public DateTime RegistrationDate { get; set; }
    }
}
