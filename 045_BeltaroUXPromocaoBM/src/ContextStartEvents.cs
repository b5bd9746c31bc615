using System.Data.Entity;

namespace Beltaro.UXPromocao.BM {
    /// <summary>
    /// Start Context Events
    /// </summary>
    public class ContextStartEvents {
        /// <summary>
        /// Has no body; the context is not touched on load.
        /// </summary>
        public static void Load(DbContext context) {
        }
    }
}
