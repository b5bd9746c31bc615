/*
 * Reads and records attendance tracking entries. The query returns active entries for a set of
 * registration ids and skips the repository when the set is empty. AddTracking builds one entry,
 * stamps it with the registration's current sequence number and saves it.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using log4net;
    
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;

    public class AttendanceTrackingService : IAttendanceTrackingService
    {
        public static ILog Log = LogManager.GetLogger(typeof(AttendanceTrackingService));

        #region ## Properties ##

        public IAttendanceTrackingRepository AttendanceTrackingRepository { get; set; }

        #endregion

        #region ## Constructors ##

        public AttendanceTrackingService()
        {
            this.AttendanceTrackingRepository = new AttendanceTrackingRepository();
        }

        #endregion

        #region ## Methods ##

        public IList<AttendanceTracking> GetActiveAttendanceTrackingByRegistrationId(int[] Ids)
        {
            List<AttendanceTracking> trackings;
            try
            {
                trackings = new List<AttendanceTracking>();

                // An empty array returns the empty list without a query; a null array makes Any
                // throw, and that exception is logged and rethrown.
                if (Ids.Any())
                {
                    trackings = this.AttendanceTrackingRepository.GetActiveAttendanceTrackingByRegistrationId(Ids)
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao consultar tracking", ex);
                throw;
            }
            return trackings;
        }

        public int AddTracking(int attendanceRegistrationId, string description, string value = "", string orderId = "", string sku = "")
        {
            try
            {
                // Id 0 means there is no registration to track against, so 0 is returned in place
                // of a new entry id.
                if (attendanceRegistrationId == 0) return 0;

                IAttendanceRegistrationService _attendanceRegistrationService = new AttendanceRegistrationService();

                // A new registration service, with its own repositories, is created on every call.
                // The entry copies the registration's LastAttendanceSequenceId as it stands at
                // save time.
                var attendanceSequenceId = _attendanceRegistrationService.GetById(attendanceRegistrationId).LastAttendanceSequenceId;

                // Null optional values become empty strings so the Trim calls below cannot throw.
                // Description has no such guard and must not be null.
                value = value == null ? string.Empty : value;

                orderId = orderId == null ? string.Empty: orderId;

                sku = sku == null ? string.Empty : sku;

                var entity = new AttendanceTracking
                             {
                                 AttendanceRegistrationId = attendanceRegistrationId,
                                 TrackDescription = description.Trim(),
                                 OrderId = orderId.Trim(),
                                 Sku = sku.Trim(),
                                 TrackValue = value.Trim(),
                                 AttendanceSequenceId = attendanceSequenceId
                             };

                AttendanceTrackingRepository.Save(entity);
                // The returned id is read from the entity after Save, so it reflects whatever the
                // repository left in that property.
                return entity.Id;
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao salvar tracking", ex);
                throw;
            }
            

        } 

        #endregion

    }
}
