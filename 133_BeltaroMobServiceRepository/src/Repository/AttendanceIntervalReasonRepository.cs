/*
 * Reads and adds attendance interval reasons, opening and disposing a DatabaseContext on each
 * call. Unlike the cancel reason repository, Save inserts every reason it receives without looking
 * for an existing description, so repeated saves add repeated rows. Failures are logged and
 * rethrown.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class AttendanceIntervalReasonRepository : IAttendanceIntervalReasonRepository
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(AttendanceIntervalReasonRepository));

        public IList<Model.AttendanceIntervalReason> GetAll()
        {
            List<Model.AttendanceIntervalReason> dados;

            try
            {
                using (var db = new DatabaseContext())
                {
                    var query = from entity in db.AttendanceIntervalReason
                                select entity;

                    Log.Debug(query.ToString());

                    // The list is built before the context is disposed, so the caller gets loaded
                    // objects rather than a deferred query.
                    dados = query.ToList<AttendanceIntervalReason>();
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar lista de motivos!", e);
                throw;
            }

            return dados;
        }

        public void Save(AttendanceIntervalReason reason)
        {
            Log.Debug("Salvando motivo");

            try
            {
                using (var db = new DatabaseContext())
                {
                    db.AttendanceIntervalReason.Add(reason);
                    // SaveChanges writes the insert; any exception from it reaches the catch
                    // below, is logged and is rethrown unchanged by the bare throw.
                    db.SaveChanges();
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
