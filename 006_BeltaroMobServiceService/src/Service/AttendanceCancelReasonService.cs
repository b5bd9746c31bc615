/*
 * Wraps the cancel-reason repository for service callers: reads all reasons into a list and saves
 * one reason. Any repository failure is logged through the class logger and then rethrown
 * unchanged, so callers still see the original exception.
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

    public class AttendanceCancelReasonService : IAttendanceCancelReasonService
    {
        public static ILog Log = LogManager.GetLogger(typeof(AttendanceCancelReasonService));

        #region ## Properties ##

        public IAttendanceCancelReasonRepository AttendanceCancelReasonRepository { get; set; }

        #endregion

        #region ## Constructors ##

        public AttendanceCancelReasonService()
        {
            // The default constructor always creates a concrete repository; the public setter lets
            // callers replace it afterwards, for example with a test double.
            this.AttendanceCancelReasonRepository = new AttendanceCancelReasonRepository();
        }

        #endregion

        #region ## Methods ##

        public IList<AttendanceCancelReason> GetAll()
        {
            List<AttendanceCancelReason> cancelReasons;

            try
            {
                 // ToList forces the query to run inside the try, so failures raised while
                 // enumerating are logged here too.
                 cancelReasons = this.AttendanceCancelReasonRepository.GetAll().ToList();
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de motivos!", ex);
                throw;
            }

            return cancelReasons;
        }

        public void Save(AttendanceCancelReason cancelReason)
        {
            try
            {
                this.AttendanceCancelReasonRepository.Save(cancelReason);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar motivo de cancelamento.", ex);
                throw;
            }
        }
        #endregion
    }
}
