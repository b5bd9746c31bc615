namespace Beltaro.Framework.Autorizacao.BM
{
    using System.Data.Entity;

    /// <summary>
    /// Hooks run around a save. Both are empty, so BeforeSaveChanges always allows the save and
    /// AfterSaveChanges does nothing.
    /// </summary>
    public class ContextEvents
    {
        /// <summary>
        /// Method used to call the logic before save transaction
        /// </summary>
        /// <param name="context">DbContext instance to save transaction</param>
        /// <returns>True when execute process normally, otherwise a false value.</returns>
        public static bool BeforeSaveChanges(DbContext context)
        {
            // Always returns true, so no save is ever blocked here.
            return true;
        }

        /// <summary>
        /// Method used to call the logic after save transaction
        /// </summary>
        /// <param name="context">DbContext instance to save transaction</param>
        public static void AfterSaveChanges(DbContext context)
        {
        }
    }
}
