namespace Beltaro.Framework.ControleSistema.BM
{
    using System.Data.Entity;

    /// <summary>
    /// Hooks ControleSistemaContext.SaveChanges runs around a save, as each model's own (126's
    /// ContextEvents): this model blocks no save and does nothing after one.
    /// </summary>
    public class ContextEvents
    {
        /// <returns>True to go on with the save.</returns>
        public static bool BeforeSaveChanges(DbContext context)
        {
            return true;
        }

        public static void AfterSaveChanges(DbContext context)
        {
        }
    }
}
