/*
 * Manages attendance registrations: saving them, listing them by store and environment, fetching
 * one by id, marking them expired and reading the last sequence number. Every method delegates to
 * the registration repository and wraps the call so a failure is logged with context and then
 * rethrown. CloseAllAttendance reuses CloseAttendance for each item, so every close does its own
 * fetch and save, and a failure part-way leaves the earlier items already expired.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using log4net;

    using global::Beltaro.MobHelper.Extensions;
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;

    public class AttendanceRegistrationService : IAttendanceRegistrationService
    {
        public static ILog Log = LogManager.GetLogger(typeof(AttendanceRegistrationService));

        #region ## Properties ##

        public IAttendanceRegistrationRepository AttendanceRegistrationRepository { get; set; }
        public  IAttendanceTrackingRepository AttendanceTrackingRepository { get; set; }

        #endregion

        #region ## Constructors ##

        public AttendanceRegistrationService()
        {
            this.AttendanceRegistrationRepository = new AttendanceRegistrationRepository();
            this.AttendanceTrackingRepository = new AttendanceTrackingRepository();
        }

        #endregion

        #region ## Methods ##

        public void Save(AttendanceRegistration attendance)
        {
            try
            {
                this.AttendanceRegistrationRepository.Save(attendance);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar atendimento.", ex);
                throw;
            }
        }

        public IList<AttendanceRegistrationItemList> GetAttendanceList(string storeId, string systemEnvironment)
        {
            List<AttendanceRegistrationItemList> attendanceItemList;

            try
            {
                attendanceItemList = this.AttendanceRegistrationRepository
                    .GetAttendanceList(storeId, systemEnvironment).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de atendimentos.", ex);
                throw;
            }

            return attendanceItemList;
        }

        public AttendanceRegistration GetById(int id)
        {
            AttendanceRegistration attendance;
            try
            {
                attendance = this.AttendanceRegistrationRepository.GetById(id);
            }
            catch (Exception ex)
            {
                // The id goes into the log message so the record that failed can be identified.
                Log.Error("Erro ao retornar registro de atendimento por Id : {0}!".FormatWith(id), ex);
                throw;
            }

            return attendance;
        }

        public void CloseAttendance(int id)
        {
            try
            {
                // Ids below 1 are rejected before any lookup; the exception thrown here is caught
                // by the handler below, logged and rethrown, so callers still receive it.
                if (id < 1)
                    throw new Exception("Id inválido!");

                var attendance = this.AttendanceRegistrationRepository.GetById(id);

                // A missing record is not an error: nothing is saved and the method returns
                // normally.
                if (attendance != null)
                {
                    // Closing only sets HasExpired and saves the whole entity back; the record is
                    // kept, not deleted.
                    attendance.HasExpired = true;
                    this.AttendanceRegistrationRepository.Save(attendance);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar informações de atendimento Id : {0}!".FormatWith(id), ex);
                throw;
            }
        }

        public void CloseAllAttendance(string storeId, string systemEnvironment)
        {
            try
            {
                // The list is taken once, up front. CloseAttendance then re-reads each item by id,
                // so every close works on the record as the repository returns it at that moment.
                var attendances = this.AttendanceRegistrationRepository.GetAttendanceList(storeId, systemEnvironment);

                foreach (var attendance in attendances)
                {
                    // An exception from one item stops the loop; CloseAttendance logs it once and
                    // this method logs it again before rethrowing.
                    this.CloseAttendance(attendance.AttendanceRegistrationId);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao fechar todos atendimentos!", ex);
                throw;
            }
        }

        public int GetLastAttendanceSequenceId()
        {
            // The variable starts at 0, but any repository failure is rethrown, so 0 is never
            // returned as a fallback.
            var attendance = 0;
            try
            {
                attendance = this.AttendanceRegistrationRepository.GetLastAttendanceSequenceId();
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao busca o últmo sequencial de atendimento!", ex);
                throw;
            }

            return attendance;
        }

        #endregion
    }
}
