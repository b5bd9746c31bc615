/*
 * Reads, counts and inserts Terminal rows, each call opening and disposing its own Entity
 * Framework context. Lookups go by DeviceId, and Save stamps RegistrationDate before adding the
 * row. Every method logs a failure and rethrows it.
 */
using Beltaro.MobService.Model;
using log4net;
using System;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class TerminalRepository : ITerminalRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(TerminalRepository));

        #region Methods

        public Terminal GetById(string deviceId)
        {
            Terminal query;

            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    var queryLinq = from entity in context.Terminal
                                    where entity.DeviceId == deviceId
                                    select entity;

                    Log.Debug(queryLinq.ToString());
                    // Null when no terminal has this DeviceId; with duplicates, the first row the
                    // database returns wins.
                    query = queryLinq.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar os dados do Terminal!", ex);
                throw;
            }
            return query;
        }

        /// <summary>
        /// The result is the number of Terminal rows, counted in the database, not the highest or
        /// most recent DeviceId. For example, with three rows stored it returns 3, whatever their
        /// ids are.
        /// </summary>
        public int GetLastTerminal()
        {
            int query;

            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    var queryLinq = from entity in context.Terminal
                                    select entity.DeviceId;

                    Log.Debug(queryLinq.ToString());
                    query = queryLinq.Count();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar os dados do Terminal!", ex);
                throw;
            }
            return query;
        }

        public void Save(Terminal terminal)
        {
            Log.Debug("Salvando Terminal");
            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    // Replaces any caller-supplied RegistrationDate; the passed object is changed
                    // before the insert, so it keeps this time even if SaveChanges fails.
                    terminal.RegistrationDate = DateTime.Now;
                    context.Terminal.Add(terminal);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar terminal!", ex);
                throw;
            }
        }
        #endregion Methods
    }
}
