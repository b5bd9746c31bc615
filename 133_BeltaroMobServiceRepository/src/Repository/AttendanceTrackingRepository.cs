/*
 * Records tracking entries for attendance registrations and reads the active ones. Save keeps at
 * most one row active per registration by deactivating the older rows in the same save as the
 * insert.
 */
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.MobService.Model;
using log4net;
using Beltaro.MobHelper.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class AttendanceTrackingRepository : IAttendanceTrackingRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(AttendanceTrackingRepository));

        /// <summary>
        /// Marks every active tracking row of the same registration inactive, then adds the new one
        /// as active with RegistrationDate set to now, and commits both in one SaveChanges. For
        /// example, if registration 5 has active tracking 12, saving a new one leaves 12 inactive
        /// and the new row active.
        /// </summary>
        public void Save(AttendanceTracking tracking)
        {
            Log.Debug("salvando informações de tracking de atendimento : {0}".FormatWith(tracking.AttendanceRegistrationId));

            try
            {
                using (var context = new DatabaseContext())
                {
                    var activeTrackings = context.AttendanceTracking.Where(t => t.AttendanceRegistrationId == tracking.AttendanceRegistrationId && t.IsActive == true);
                    activeTrackings.ToList().ForEach(x => x.IsActive = false);

                    tracking.IsActive = true;
                    tracking.RegistrationDate = DateTime.Now;

                    context.AttendanceTracking.Add(tracking);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao salvar tracking de atendimento!", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the active tracking rows whose AttendanceRegistrationId is in Ids, read in one
        /// query that is materialized before the context closes. An empty array yields an empty
        /// list.
        /// </summary>
        public IList<AttendanceTracking> GetActiveAttendanceTrackingByRegistrationId(int[] Ids)
        {
            Log.Debug("Consultando informações de tracking de atendimento!");
            IList<AttendanceTracking> returnValue;
            try
            {
                using (var context = new DatabaseContext())
                {
                    var query = context
                        .AttendanceTracking
                        .Where(entity => Ids.Contains(entity.AttendanceRegistrationId) && entity.IsActive == true);
                    Log.Debug(query.ToString());
                    returnValue = query.ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar lista de tracking de atendimentos!", ex);
                throw;
            }

            return returnValue;
        }
    }
}
