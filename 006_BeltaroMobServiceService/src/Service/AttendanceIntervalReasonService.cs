/*
 * Reads interval reasons through a repository that the constructor creates and the public property
 * lets callers replace. The single read logs any failure and rethrows it with the original stack
 * trace.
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

    public class AttendanceIntervalReasonService : IAttendanceIntervalReasonService
    {
        public static ILog Log = LogManager.GetLogger(typeof(AttendanceIntervalReasonService));

        #region ## Properties ##

        public IAttendanceIntervalReasonRepository AttendanceIntervalReasonRepository { get; set; }

        #endregion

        #region ## Constructors ##

        public AttendanceIntervalReasonService()
        {
            this.AttendanceIntervalReasonRepository = new AttendanceIntervalReasonRepository();
        }

        #endregion

        #region ## Methods ##

        public IList<AttendanceIntervalReason> GetAll()
        {
            List<AttendanceIntervalReason> cancelReasons;

            try
            {
                // ToList runs the query while still inside the try, so errors raised during
                // enumeration are logged before the rethrow, and callers get a list that no longer
                // depends on the repository.
                cancelReasons = this.AttendanceIntervalReasonRepository.GetAll().ToList();
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de motivos!", ex);
                throw;
            }

            return cancelReasons;
        }

        #endregion
    }
}
