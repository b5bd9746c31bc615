/*
 * Wraps the terminal repository for the service layer: saving a terminal, reading one by device
 * id, and reading the terminal counter. Each call is delegated unchanged. Any failure is logged
 * with a message, which includes the device id for lookups, and is then rethrown so callers still
 * receive the original exception.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;

    using log4net;

    using global::Beltaro.MobHelper.Extensions;
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;

    public class TerminalService : ITerminalService
    {
        public static ILog Log = LogManager.GetLogger(typeof(TerminalService));
        
        #region ## Properties ##

        public ITerminalRepository TerminalRepository { get; set; }

        #endregion

        #region ## Constructor ##

        public TerminalService()
        {
            this.TerminalRepository = new TerminalRepository();
        }

        #endregion

        #region ## Methods ##

        public void Save(Terminal terminal)
        {
            try
            {
                this.TerminalRepository.Save(terminal);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar o terminal.", ex);
                throw;
            }
        }

        public Terminal GetById(string deviceId)
        {
            Terminal terminal;

            try
            {
                // The device id is a string key here, unlike the integer ids used for attendance
                // records.
                terminal = this.TerminalRepository.GetById(deviceId);
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar os dados do Terminal por Id : {0}!".FormatWith(deviceId), ex);
                throw;
            }

            return terminal;
        }

        public int GetLastTerminal()
        {
            int terminalCounter;

            try
            {
                // The counter is returned as the repository gives it; the service adds no
                // increment or locking.
                terminalCounter = this.TerminalRepository.GetLastTerminal();
            }
            catch (Exception ex)
            {
                Log.Error("Erro o contador de Terminais", ex);
                throw;
            }
            return terminalCounter;
        }

        #endregion
    }
}
