namespace Beltaro.Mid_e.Client.VALNENEX
{
    using System.Data.Entity;

    /// <summary>
    /// These are static hooks that take the DbContext being saved. They hold no state, so every
    /// call behaves the same.
    /// </summary>
    public class ContextEvents
    {
        /// <summary>
        /// Method called before SaveChanges on the context.
        /// </summary>
        /// <param name="context"></param>
        /// <returns>False to cancel changes</returns>
        public static bool BeforeSaveChanges(DbContext context)
        {
            // Returning true always lets SaveChanges proceed. Returning false is documented to
            // cancel the changes.
            return true;
        }

        /// <summary>
        /// Method called after SaveChanges on the context.
        /// </summary>
        /// <param name="context"></param>
        public static void AfterSaveChanges(DbContext context)
        {
        }
    }
}
