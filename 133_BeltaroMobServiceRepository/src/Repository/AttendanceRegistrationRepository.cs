/*
 * Reads and writes attendance registration rows, with each method opening its own DatabaseContext
 * and disposing it before returning. GetAttendanceList builds today's queue for one store and
 * environment with raw SQLite SQL, while GetById and GetLastAttendanceSequenceId use LINQ queries.
 * Save either updates selected fields of an existing row or expires the attendant's earlier rows
 * and inserts a new one. Every method logs a failure and rethrows it, so callers still see the
 * original exception.
 */
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.MobService.Model;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using log4net;

namespace Beltaro.MobService.Repository.Repository
{
    public class AttendanceRegistrationRepository : IAttendanceRegistrationRepository
    {
        /// <summary>
        /// One logger is shared by all instances and used by every method for debug and error
        /// output.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(AttendanceRegistrationRepository));

        /// <summary>
        /// Returns today's non-expired registrations for the given store and environment in three
        /// branches joined by UNION ALL. Active rows not attending get Position 0, active attending
        /// rows get -1, and inactive rows get -1 with a pause reason. For example, a waiting
        /// attendant yields Position 0 with an empty reason, and a paused one yields -1 with the
        /// TrackValue of its DisplayTrackingId row. With 0/1 flag values, each row matches at most
        /// one branch. Any employee without an Employee row is dropped by the inner joins.
        /// </summary>
        public IList<AttendanceRegistrationItemList> GetAttendanceList(string storeId, string systemEnvironment)
        {
            Log.Debug($"Consultando lista de atendimentos");
            var attendanceList = new List<AttendanceRegistrationItemList>();
            try
            {
                // The date filter formats registrationDate and the current local time as
                // day-month-year strings and compares them, so only rows registered on today's
                // local calendar day pass, whatever their time of day. In the third branch the
                // left join keeps inactive rows with no matching tracking, giving a null reason.
                var sql = @"select 
                                a.Id as 'AttendanceRegistrationId',
                                a.LastAttendanceSequenceId as 'LastAttendanceSequenceId',
		                        0 as 'Position',
		                        a.StoreId,
		                        a.EmployeeId,
		                        a.SystemEnvironment,
		                        a.IsAttending,
		                        a.IsActive,
		                        a.UpdateDate as 'LastActivityDate',
		                        '' as 'PauseAttendanceReason',
                                b.Name
	                        from 
		                        AttendanceRegistration a 
                            Inner join Employee b
                                on a.EmployeeId = b.EmployeeId
                            where
		                        a.isActive = 1 
		                        and a.isAttending = 0
		                        and strftime('%d-%m-%Y', a.registrationDate) = strftime('%d-%m-%Y', datetime('now','localtime'))
                                and a.systemEnvironment =@systemEnvironment 
		                        and a.storeId           =@storeId
                                and a.HasExpired = 0
                            union all

                            select 
                                a.Id as 'AttendanceRegistrationId',
                                a.LastAttendanceSequenceId as 'LastAttendanceSequenceId',
		                        -1 as 'Position',
		                        a.StoreId,
		                        a.EmployeeId,
		                        a.SystemEnvironment,
		                        a.IsAttending,
		                        a.IsActive,
		                        a.updateDate as 'LastActivityDate',
		                        '' as 'PauseAttendanceReason',
                                b.Name
	                        from 
		                        AttendanceRegistration a 
                            Inner join Employee b
                                on a.EmployeeId = b.EmployeeId
	                        where
		                        a.isActive = 1 
		                        and a.isAttending = 1
		                        and strftime('%d-%m-%Y', a.registrationDate) = strftime('%d-%m-%Y', datetime('now','localtime'))
		                        and a.isAttending = 1
		                        and a.systemEnvironment =@systemEnvironment 
		                        and a.storeId           =@storeId
                                and a.HasExpired = 0
                            union all

                            select 
                                a.Id as 'AttendanceRegistrationId',
                                a.LastAttendanceSequenceId as 'LastAttendanceSequenceId',
		                        -1 as 'Position',
		                        a.StoreId,
		                        a.EmployeeId,
		                        a.SystemEnvironment,
		                        a.IsAttending,
		                        a.IsActive,
		                        a.updateDate as 'LastActivityDate',
		                        b.TrackValue as 'PauseAttendanceReason',
                                c.Name
	                        from 
		                        AttendanceRegistration a 
                                    left join AttendanceTracking b on a.DisplayTrackingId=b.Id
                            Inner join Employee c
                                on a.EmployeeId = c.EmployeeId
	                        where
		                        a.isActive = 0
		                        and strftime('%d-%m-%Y', a.registrationDate) = strftime('%d-%m-%Y', datetime('now','localtime'))
		                        and a.systemEnvironment =@systemEnvironment 
		                        and a.storeId           =@storeId
                                and a.HasExpired = 0
		                   ";
                // Only the SQL text is logged; the bound parameter values are not part of this
                // string.
                Log.Debug(sql);
                using (var context = new DatabaseContext())
                {
                    // Parameters are bound by name, and result columns map to
                    // AttendanceRegistrationItemList properties through their aliases. ToList runs
                    // the query while the context is still open, because the result must be read
                    // before the using block disposes it. When nothing matches, the list is empty
                    // rather than null.
                    attendanceList = context
                       .Database
                       .SqlQuery<AttendanceRegistrationItemList>(sql, new SQLiteParameter("@systemEnvironment", systemEnvironment)
                                                                    , new SQLiteParameter("@storeId", storeId))
                       .ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar lista de atendimentos!", ex);
                throw;
            }

            return attendanceList;
        }

        public AttendanceRegistration GetById(int id)
        {
            // Stays null when no row has the given id, because FirstOrDefault then returns null,
            // so callers must handle a null result.
            AttendanceRegistration returnAttendanceRegistration = null;
            try
            {
                using (var context = new DatabaseContext())
                {
                    var query = context.AttendanceRegistration.Where(entity => entity.Id == id);
                    Log.Debug(query.ToString());
                    returnAttendanceRegistration = query.FirstOrDefault<AttendanceRegistration>();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar atendimento!", ex);
                throw;
            }

            return (AttendanceRegistration)returnAttendanceRegistration;
        }

        /// <summary>
        /// Returns the highest LastAttendanceSequenceId across all rows of every store and
        /// environment. For example, rows holding 3, 7 and 5 give 7. An empty table gives 0, the
        /// default for int from FirstOrDefault.
        /// </summary>
        public int GetLastAttendanceSequenceId()
        {
            int LastAttendanceSequenceId;
            try
            {
                using (var context = new DatabaseContext())
                {
                    var query = context
                                .AttendanceRegistration
                                .OrderByDescending(entity => entity.LastAttendanceSequenceId)
                                .Select(entity => entity.LastAttendanceSequenceId);
                    Log.Debug(query.ToString());
                    LastAttendanceSequenceId = query.FirstOrDefault<int>();
                }

            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar o último sequencial de atendimento!", ex);
                throw;
            }

            return LastAttendanceSequenceId;
        }

        /// <summary>
        /// A nonzero Id selects the update path and zero selects an insert. On update, only
        /// IsActive, IsAttending, HasExpired, DisplayTrackingId and LastAttendanceSequenceId are
        /// copied from the argument, and UpdateDate is set to now. Other fields such as StoreId or
        /// EmployeeId from the caller are ignored on that path.
        /// </summary>
        public void Save(AttendanceRegistration attendance)
        {
            Log.Debug("Salvando Atendimento");

            try
            {
                using (var context = new DatabaseContext())
                {
                    if (attendance.Id != 0)
                    {
                        // The row is loaded through this same context, so it is change-tracked and
                        // the property assignments below are written by SaveChanges without any
                        // explicit update call.
                        var model = context.AttendanceRegistration.FirstOrDefault<AttendanceRegistration>(x => x.Id == attendance.Id);

                        model.IsActive = attendance.IsActive;
                        model.IsAttending = attendance.IsAttending;
                        model.HasExpired = attendance.HasExpired;
                        model.DisplayTrackingId = attendance.DisplayTrackingId;
                        model.LastAttendanceSequenceId = attendance.LastAttendanceSequenceId;
                        model.UpdateDate = DateTime.Now;
                    }
                    else
                    {
                        //se for novo atendimento, todos os atendimentos com o mesmo sistema/loja/atendente devem ter hasExpired = true
                        var list = context.AttendanceRegistration.Where(t => t.StoreId == attendance.StoreId && t.EmployeeId == attendance.EmployeeId && t.SystemEnvironment == attendance.SystemEnvironment);
                        // Both active and paused (inactive) rows for the same attendant are
                        // expired. Both the expiry and the insert go
                        // through one SaveChanges, so they are committed together.
                        list.ToList().ForEach(x => x.HasExpired = true);
                        // The flag is forced to false so the new row is the current one even if
                        // the caller passed true. The expiry query above ran before the Add, so
                        // the new entity is not part of the expired set.
                        attendance.HasExpired = false;

                        context.AttendanceRegistration.Add(attendance);
                    }
                    // A single SaveChanges writes either the field update or the expiry plus the
                    // insert.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao salvar atendimento!", ex);
                throw;
            }
        }
    }
}
