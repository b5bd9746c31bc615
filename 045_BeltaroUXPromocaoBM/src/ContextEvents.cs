using System.Data.Entity;

namespace Beltaro.UXPromocao.BM {
    /// <summary>
    /// Context events
    /// </summary>
    public class ContextEvents {
        /// <summary>
        /// Triggers before saving
        /// </summary>
        public static bool BeforeSaveChanges(DbContext context) {
            return true;
        }

        /// <summary>
        /// Triggers after saved
        /// </summary>
        public static void AfterSaveChanges(DbContext context) {
        }
    }
}
