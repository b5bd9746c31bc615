/*
 * Reads and adds attendance cancel reasons through a DatabaseContext that each call opens and
 * disposes, so no context or tracked entity is shared between calls. GetAll loads every row, and
 * Save inserts a reason only when no row with the same description exists yet. Both methods log a
 * failure and rethrow it with the bare throw, so callers still see the original exception and
 * stack trace.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class AttendanceCancelReasonRepository : IAttendanceCancelReasonRepository
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(AttendanceCancelReasonRepository));

        public IList<Model.AttendanceCancelReason> GetAll()
        {
            List<Model.AttendanceCancelReason> dados;

            try
            {
                using (var db = new DatabaseContext())
                {
                    var query = from entity in db.AttendanceCancelReason
                                select entity;

                    Log.Debug(query.ToString());

                    // ToList runs the query while the context is still open; returning the
                    // deferred query instead would fail once the using block disposes the context.
                    dados = query.ToList<AttendanceCancelReason>();
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar lista de motivos!", e);
                throw;
            }

            return dados;
        }

        public void Save(AttendanceCancelReason reason)
        {
            Log.Debug("Salvando motivo");

            try
            {
                using (var db = new DatabaseContext())
                {
                    // An existing row counts as a duplicate only when its description
                    // equals the new one exactly.
                    var query = from entity in db.AttendanceCancelReason
                                where entity.Description == reason.Description
                                select entity;

                    AttendanceCancelReason returnedReason = query.FirstOrDefault<AttendanceCancelReason>();
                    
                    // When a matching row is found, nothing is written and no error is raised, so
                    // a duplicate save is quietly ignored apart from the debug log of the existing
                    // row.
                    if (returnedReason == null)
                    {
                        db.AttendanceCancelReason.Add(reason);
                        db.SaveChanges();
                    }
                    else
                    {
                        Log.Debug(returnedReason.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao salvar motivo!", e);
                throw;
            }
        }
    }
}
