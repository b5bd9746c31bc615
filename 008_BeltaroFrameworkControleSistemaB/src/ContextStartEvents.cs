namespace Beltaro.Framework.ControleSistema.BM
{
    using System.Data.Entity;

    /// <summary>
    /// Hook run when ControleSistemaContext starts, as each model's own (126's
    /// ContextStartEvents): the place for this model's typed methods and settings; it adds none.
    /// </summary>
    public class ContextStartEvents
    {
        public static void Load(DbContext context)
        {
        }
    }
}
