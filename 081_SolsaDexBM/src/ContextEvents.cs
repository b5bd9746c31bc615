using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace SolsaDex.BM
{
    /// <summary>
    /// Hooks that run around SaveChanges; both are empty here, so saving proceeds with no extra
    /// checks or logging.
    /// </summary>
    public class ContextEvents
    {
        /// <summary>
        /// Evento de chamada antes de SaveChanges() com os dados de log
        /// </summary>
        public static bool BeforeSaveChanges(DbContext context)
        {
            // Returning true lets the save continue; this hook never blocks a save.
            return true;
        }

        /// <summary>
        /// Evento de chamada depois de SaveChanges() com os dados de log
        /// </summary>
        public static void AfterSaveChanges(DbContext context)
        {
        }
    }
}
